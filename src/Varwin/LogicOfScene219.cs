/*
 * Scene logic coroutines that move or hide objects looked up in Collection by integer id. One
 * moves four objects along the Y axis, one after another. Four near-identical ones each set the
 * shared mozhno flag to true and deactivate a single object. Every coroutine opens a logger scope,
 * logs a tag before each step and closes the scope before its final yield.
 */
namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        /// <summary>
        /// Shared flag that all four mozhno_ubrat coroutines set to true; nothing shown here sets
        /// it back to false.
        /// </summary>
        private LogicVariable mozhno;
        private LogicVariable kakoe_vosproizvesti;
        private LogicVariable v_3e_pan;
        private LogicVariable kuda_kh;
        private LogicVariable v_4e_pan;
        private LogicVariable kuda_z;
        private LogicVariable v_1e_pan;
        private LogicVariable primeri;
        private LogicVariable v_2e_pan;

        /// <summary>
        /// Each move is started with StartCoroutine and yielded, so objects 19, 17, 15 and 13 move
        /// strictly in that order, each waiting for the previous move to finish.
        /// </summary>
        private System.Collections.IEnumerator nazad()
        {
            IBlocklyLogger blocklyLogger = BlocklyLogger.EnterScope("~:GJ)sCTq_E+T9.~{O2,");

            blocklyLogger.Log("8k1/YNlK4O@B$EdK?A)e");
            yield return StartCoroutine(Collection.Get(19).GetBehaviour<Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveByAxisAtDistance(Core.Behaviours.ConstructorLib.MotionBehaviour.Axis.Y, 0.2f, 1));

            blocklyLogger.Log("FFGfN*zlIp7[Foj]`7$U");
            yield return StartCoroutine(Collection.Get(17).GetBehaviour<Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveByAxisAtDistance(Core.Behaviours.ConstructorLib.MotionBehaviour.Axis.Y, 0.1f, 1));

            blocklyLogger.Log("?SF(sN=0DL.^$U0Ji(vG");
            yield return StartCoroutine(Collection.Get(15).GetBehaviour<Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveByAxisAtDistance(Core.Behaviours.ConstructorLib.MotionBehaviour.Axis.Y, 0, -1));

            blocklyLogger.Log("m8Ry_MIL;=vRx2mt[0ZJ");
            yield return StartCoroutine(Collection.Get(13).GetBehaviour<Core.Behaviours.ConstructorLib.MotionBehaviour>().MoveByAxisAtDistance(Core.Behaviours.ConstructorLib.MotionBehaviour.Axis.Y, 0.1f, -1));
            // The scope closes only after all four moves have completed, so the scope spans the
            // whole sequence.
            BlocklyLogger.ExitScope(blocklyLogger);
            yield return null;
        }

        /// <summary>
        /// Sets mozhno before deactivating object 25, so the flag is already true when the object
        /// goes inactive.
        /// </summary>
        private System.Collections.IEnumerator mozhno_ubrat_1_etazh()
        {
            IBlocklyLogger blocklyLogger = BlocklyLogger.EnterScope("vt.u{Hj?j1YwwF4XaAc8");

            blocklyLogger.Log("81G$J=P-g~aQHfab#*A1");
            mozhno.Value = true;

            blocklyLogger.Log("}4q4KPx*R!%/S]7_`7A/");
            Collection.Get(25).Deactivate();
            BlocklyLogger.ExitScope(blocklyLogger);
            // No step here waits, so the trailing yield is the coroutine's only pause.
            yield return null;
        }

        /// <summary>
        /// Same steps as mozhno_ubrat_1_etazh, but it deactivates object 238.
        /// </summary>
        private System.Collections.IEnumerator mozhno_ubrat_2_etazh()
        {
            IBlocklyLogger blocklyLogger = BlocklyLogger.EnterScope("vCf;xQf0-]Tn@Gj_`R2,");

            blocklyLogger.Log("]!.-M=!s*%Xo5vtkDZ,r");
            mozhno.Value = true;

            blocklyLogger.Log("L)]9!qgzt.J?}SV9oDZp");
            Collection.Get(238).Deactivate();
            BlocklyLogger.ExitScope(blocklyLogger);
            yield return null;
        }

        /// <summary>
        /// Same steps, but it deactivates object 323.
        /// </summary>
        private System.Collections.IEnumerator mozhno_ubrat_3_etazh()
        {
            IBlocklyLogger blocklyLogger = BlocklyLogger.EnterScope("7p/w:xN$QQO/PEN%2AF8");

            blocklyLogger.Log("l}abChXAm_ux,`w_8;~0");
            mozhno.Value = true;

            blocklyLogger.Log("WDSm/sDCsiH`mil~GK{l");
            Collection.Get(323).Deactivate();
            BlocklyLogger.ExitScope(blocklyLogger);
            yield return null;
        }

        /// <summary>
        /// Same as mozhno_ubrat_3_etazh except for the target, object 370.
        /// </summary>
        private System.Collections.IEnumerator mozhno_ubrat_3_etazh2()
        {
            IBlocklyLogger blocklyLogger = BlocklyLogger.EnterScope("Q2EZlB-H.2#Sk8*G/F/Q");

            blocklyLogger.Log("|d?onJYi}/)xnamcj;%|");
            mozhno.Value = true;

            blocklyLogger.Log("~-k~EBxVd0~H|]}%@HU!");
            Collection.Get(370).Deactivate();
            BlocklyLogger.ExitScope(blocklyLogger);
            yield return null;
        }
    }
}
