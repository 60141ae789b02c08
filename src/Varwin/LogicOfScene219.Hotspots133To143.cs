/*
 * Eleven coroutine handlers each run one fixed two-step action and then finish without yielding.
 * Each one opens a logger scope, logs a marker, teleports the object at index 2 of Collection to a
 * target object, logs a second marker, calls Load on another Collection entry, and closes the
 * scope. The handlers share no state beyond Collection and the static BlocklyLogger. Several
 * handlers repeat the same target and Load indices, so changing one pair does not change its
 * twins.
 */
using Varwin;
using Varwin.PublicAPI;
using Varwin.Data;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Varwin.Data.ServerData;
using System;
using Varwin.WWW;
using Object = UnityEngine.Object;


namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        /// <summary>
        /// As an iterator, nothing in this body runs when the method is called; the whole body runs
        /// synchronously on the first MoveNext, because there is no yield return before the final
        /// yield break.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler133(object hand, Wrapper sender)
        {
            // The scope opened here must be closed by the ExitScope at the end, so both log calls
            // in between fall inside it.
            IBlocklyLogger logger = BlocklyLogger.EnterScope("59-f1f42586825fa");
            logger.Log("59-6850fcb048a53");
            #region generated code # 133
            {
                // Index 2 is the object moved in every handler of this file; only the target index
                // changes, here 73.
                Collection.Get(2).TeleportToObject(Collection.Get(73));
            }

            // This marker separates the teleport step from the Load step, so the log shows whether
            // the first step finished.
            logger.Log("59-1ab5daacced585");
            {
                // Load runs only after TeleportToObject has returned, so an exception from the
                // teleport skips it.
                Collection.Get(10).Load();
            }
            #endregion
            // An exception from either step skips this call, because nothing here wraps the steps
            // in a finally block, and the scope then stays open.
            BlocklyLogger.ExitScope(logger);
            // yield break makes the first MoveNext return false, so anything that runs this
            // coroutine completes after one step.
            yield break;
        }

        /// <summary>
        /// Handler 134 uses the same pair as handler 142: teleport to 93, then Load on 41.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler134(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("59-1f431f8cd44c2");
            logger.Log("59-66716d0249e0e");
            #region generated code # 134
            {
                Collection.Get(2).TeleportToObject(Collection.Get(93));
            }

            logger.Log("59-3aa2e5fbc3cd70");
            {
                Collection.Get(41).Load();
            }
            #endregion
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Handler 135 is the only one that pairs target 89 with Load on 39.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler135(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("59-bb16ff54fdd3fd");
            logger.Log("59-7d82e78924fa59");
            #region generated code # 135
            {
                Collection.Get(2).TeleportToObject(Collection.Get(89));
            }

            logger.Log("59-1e7ac9290757ea");
            {
                Collection.Get(39).Load();
            }
            #endregion
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Handler 136 teleports to 103 and loads 51, a pair no other handler here uses.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler136(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("59-77ac27c15f51ce");
            logger.Log("59-3d9f6f73cb44a6");
            #region generated code # 136
            {
                Collection.Get(2).TeleportToObject(Collection.Get(103));
            }

            logger.Log("59-3bf33820021142");
            {
                Collection.Get(51).Load();
            }
            #endregion
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Handlers 137 and 138 run identical steps, teleport to 97 and Load on 45, and differ only
        /// in their log identifiers.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler137(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("59-f673e4ad6ed46");
            logger.Log("59-5dd8f69f8e2047");
            #region generated code # 137
            {
                Collection.Get(2).TeleportToObject(Collection.Get(97));
            }

            logger.Log("59-16518de02993ce");
            {
                Collection.Get(45).Load();
            }
            #endregion
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private System.Collections.IEnumerator OnObjectUsedHandler138(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("59-62e484427090c9");
            logger.Log("59-2d11533e52675c");
            #region generated code # 138
            {
                Collection.Get(2).TeleportToObject(Collection.Get(97));
            }

            logger.Log("59-6b3190bcc4f804");
            {
                Collection.Get(45).Load();
            }
            #endregion
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Handlers 139, 141 and 143 all teleport to 95 and load 43, so a change to that pair has
        /// to be made in all three.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler139(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("59-ee0a1f0e0b4c3c");
            logger.Log("59-320fec2dd559ed");
            #region generated code # 139
            {
                Collection.Get(2).TeleportToObject(Collection.Get(95));
            }

            logger.Log("59-2dda593dfb3c38");
            {
                Collection.Get(43).Load();
            }
            #endregion
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Handler 140 uses the highest indices in this file, teleporting to 231 and loading 230.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler140(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("59-b7e07307ccd541");
            logger.Log("59-63f520ccdfc317");
            #region generated code # 140
            {
                Collection.Get(2).TeleportToObject(Collection.Get(231));
            }

            logger.Log("59-42937fe6a79d5d");
            {
                Collection.Get(230).Load();
            }
            #endregion
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private System.Collections.IEnumerator OnObjectUsedHandler141(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("59-1adf45e9d55a95");
            logger.Log("59-7b28162f69bb25");
            #region generated code # 141
            {
                Collection.Get(2).TeleportToObject(Collection.Get(95));
            }

            logger.Log("59-17a8d20a579968");
            {
                Collection.Get(43).Load();
            }
            #endregion
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        private System.Collections.IEnumerator OnObjectUsedHandler142(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("59-5eee97d7c2eb88");
            logger.Log("59-323afa60931aec");
            #region generated code # 142
            {
                Collection.Get(2).TeleportToObject(Collection.Get(93));
            }

            logger.Log("59-1d457f13108ffc");
            {
                Collection.Get(41).Load();
            }
            #endregion
            BlocklyLogger.ExitScope(logger);
            yield break;
        }

        /// <summary>
        /// Handler 143 ends the group and repeats the 95 and 43 pair of handlers 139 and 141.
        /// </summary>
        private System.Collections.IEnumerator OnObjectUsedHandler143(object hand, Wrapper sender)
        {
            IBlocklyLogger logger = BlocklyLogger.EnterScope("59-68566a8abdb8f4");
            logger.Log("59-6de324bcdd0c18");
            #region generated code # 143
            {
                Collection.Get(2).TeleportToObject(Collection.Get(95));
            }

            logger.Log("59-1385b7d46da183");
            {
                Collection.Get(43).Load();
            }
            #endregion
            BlocklyLogger.ExitScope(logger);
            yield break;
        }
    }
}
