/*
 * Binds handlers to interaction events on objects in the scene, inside a single logging scope. For
 * each binding it looks up an object in Collection, takes that object's InteractionBehaviour, and
 * passes it to LogicUtils.AddEventHandler with this instance, an event name and a handler name.
 * Both names are plain strings. Three objects are looked up by a type-name string and all the
 * others by an integer key. Every binding is preceded by one Log call on the same logger, and the
 * scope is closed after the last binding. Many objects are bound to the same event more than once,
 * each time under a different numbered handler name.
 */
using Varwin;
using Varwin.Public;
using UnityEngine;
using UnityEngine.Events;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;

namespace Varwin
{
    public partial class LogicOfScene219 : SceneLogic
    {
        /// <summary>
        /// Runs straight through with no branches, loops or early returns, so the bindings are made
        /// in exactly the order they are written. There are 159 calls to LogicUtils.AddEventHandler
        /// in all: 157 for OnObjectUsed, one for OnObjectTouched and one for OnObjectNotTouched.
        /// Moving a line changes only the order in which bindings are made. The pairing of object,
        /// event and handler name does not depend on position.
        /// </summary>
        protected override void Events()
        {
            // Opens the logging scope and keeps the logger it returns. Every Log call below goes
            // through this one instance. The same instance is passed to ExitScope as the method's
            // last step, which pairs the opening and closing calls.
            IBlocklyLogger logger = BlocklyLogger.EnterScope("a{uW4_JLs8e+(WXM(?_%");
            // Every AddEventHandler call has exactly one Log call with its own string argument
            // directly before it. The log markers therefore come out in the same order as the
            // bindings. If a binding throws, the last marker written is the one just before that
            // binding.
            logger.Log("EZ.r6CAjfsXU^-rs3Yo:");
            // Finds the image wrapper by its full type-name string instead of an integer key. This
            // same string is passed to Collection.Get three times in this method: for
            // OnObjectTouched here, and for OnObjectNotTouched and OnObjectUsed further down. Each
            // time is a separate lookup, so a change to the key must be made in all three places.
            // The compiler does not check the event and handler names, because they are strings.
            LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.VarwinImage_a04929dca29d4babbbd1fb979d93af47.VarwinImageWrapper").GetBehaviour<InteractionBehaviour>(), "OnObjectTouched", "OnObjectTouchedHandler1");
            logger.Log("%13BC4[YM,h?;Ny/tp27");
            // Looked up by type-name string like the image wrapper. It receives
            // OnObjectUsedHandler1, the first of the 157 numbered OnObjectUsed handler names. The
            // numbers follow the order of the bindings, not the objects. For example, Handler2
            // goes to key 689, and Handler3 goes back to the image wrapper.
            LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VTextWrapper").GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler1");
            logger.Log("M(Jo:f4]dUqYxv91~e!%");
            // Uses the same object as the OnObjectTouched binding and gives the opposite event its
            // own handler name. Both of these handler names end in 1 because each of these two
            // events is bound only once in this method.
            LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.VarwinImage_a04929dca29d4babbbd1fb979d93af47.VarwinImageWrapper").GetBehaviour<InteractionBehaviour>(), "OnObjectNotTouched", "OnObjectNotTouchedHandler1");
            logger.Log("2YMmGA3}`+[GzSO+aH7x");
            // First of two OnObjectUsed bindings on key 689. The second binding uses
            // OnObjectUsedHandler43, so the same object and event appear here twice with two
            // different handler names.
            LogicUtils.AddEventHandler(this, Collection.Get(689).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler2");
            logger.Log("3k8h[s8/X?DRV-r6(~NU");
            // Third lookup of the image wrapper's type-name string, this time bound to
            // OnObjectUsed with OnObjectUsedHandler3. That object now has all three events in this
            // method bound: touched, not touched and used. Each binding calls Collection.Get and
            // GetBehaviour again rather than reusing an earlier result.
            LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.VarwinImage_a04929dca29d4babbbd1fb979d93af47.VarwinImageWrapper").GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler3");
            logger.Log("kVC9l*8pBDS7,0hk|)5M");
            // From here to the end, every binding but one uses an integer key and OnObjectUsed.
            // From one line to the next, only the key and the handler number change. Key 676 is
            // bound only here.
            LogicUtils.AddEventHandler(this, Collection.Get(676).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler4");
            logger.Log("Ui-MSlR!I$k!5GW*O$r*");
            // Third and last lookup by a type-name string; every binding after this uses an
            // integer key. It is bound to OnObjectUsed with OnObjectUsedHandler5.
            LogicUtils.AddEventHandler(this, Collection.Get("Varwin.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30.AdvancedVTextWrapper").GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler5");
            logger.Log("GU(Q+,,*Qs^22C:vgpU]");
            // Keys 13, 15, 17 and 19 are bound one after another with OnObjectUsedHandler6 through
            // OnObjectUsedHandler9. Each of these keys is bound only once in the method.
            LogicUtils.AddEventHandler(this, Collection.Get(13).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler6");
            logger.Log("7pz~owBK|YAb|/8i[c#*");
            LogicUtils.AddEventHandler(this, Collection.Get(15).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler7");
            logger.Log("RmImT4;61?3MkO:xQRi^");
            LogicUtils.AddEventHandler(this, Collection.Get(17).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler8");
            logger.Log("apxWCcAE75=rK3VH}yOm");
            LogicUtils.AddEventHandler(this, Collection.Get(19).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler9");
            logger.Log("pr[@^QZ?AY`tvvV3hp-M");
            // Keys 631, 555, 630, 628, 633, 629 and 657 take OnObjectUsedHandler10 through
            // OnObjectUsedHandler16. Each of them is bound once, so their handler numbers run
            // without gaps.
            LogicUtils.AddEventHandler(this, Collection.Get(631).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler10");
            logger.Log("$_gesRgsGk$RX=PF#X*q");
            LogicUtils.AddEventHandler(this, Collection.Get(555).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler11");
            logger.Log(",aQq!(1vs]B_S6Wv~?sp");
            LogicUtils.AddEventHandler(this, Collection.Get(630).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler12");
            logger.Log(";*VRY:7$.O,])/(g!MqE");
            LogicUtils.AddEventHandler(this, Collection.Get(628).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler13");
            logger.Log("?naQX#2D.^?Q-^QJsI~Z");
            LogicUtils.AddEventHandler(this, Collection.Get(633).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler14");
            logger.Log("Xt_ypD352yK~Do3Hl)m]");
            LogicUtils.AddEventHandler(this, Collection.Get(629).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler15");
            logger.Log("SqO_::GQPsz0O7IPq`p8");
            LogicUtils.AddEventHandler(this, Collection.Get(657).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler16");
            logger.Log("H:?MPG(nnvPjwO$o+gfT");
            // First of two bindings for key 135. Keys 135, 137, 139, 141, 143 and 145 each get two
            // OnObjectUsed bindings. The first round uses handlers 17, 20, 22, 24, 27 and 30, and
            // the keys bound once in between (68, 58, 54, 147, 149, 56, 151, 64, 155) take the
            // numbers left over.
            LogicUtils.AddEventHandler(this, Collection.Get(135).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler17");
            logger.Log("XttV|/.;9{5;zj?tW?nn");
            LogicUtils.AddEventHandler(this, Collection.Get(68).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler18");
            logger.Log("6?#0LyG[7H{-X5*N$RtY");
            LogicUtils.AddEventHandler(this, Collection.Get(58).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler19");
            logger.Log("O;$mlKiO#KdgE}.WAgR!");
            LogicUtils.AddEventHandler(this, Collection.Get(137).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler20");
            logger.Log("p;R)+|N_#CChWGp)}_7~");
            LogicUtils.AddEventHandler(this, Collection.Get(54).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler21");
            logger.Log("0.,)(?Oy4cw_d5Ze*8j%");
            LogicUtils.AddEventHandler(this, Collection.Get(139).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler22");
            logger.Log("sknUg0u:jL*+a==+Dc{3");
            LogicUtils.AddEventHandler(this, Collection.Get(147).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler23");
            logger.Log("bl^^]!qZ]w]NsiG.~g5Y");
            LogicUtils.AddEventHandler(this, Collection.Get(141).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler24");
            logger.Log("W-1LH_E$v1YD(PT;M-qH");
            LogicUtils.AddEventHandler(this, Collection.Get(149).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler25");
            logger.Log("D/5^U|o%;92KN^?~eHF?");
            LogicUtils.AddEventHandler(this, Collection.Get(56).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler26");
            logger.Log("Z?KrWkm,wO5d]Xgn=jAq");
            LogicUtils.AddEventHandler(this, Collection.Get(143).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler27");
            logger.Log("4wle!jvApv7s,g=__~Ce");
            LogicUtils.AddEventHandler(this, Collection.Get(151).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler28");
            logger.Log("VG*FCxrX0Oql_{~g7bYV");
            LogicUtils.AddEventHandler(this, Collection.Get(64).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler29");
            logger.Log("OZTN:))Q)D[g4Y`99k0}");
            LogicUtils.AddEventHandler(this, Collection.Get(145).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler30");
            logger.Log("$xsvixw_)[zwHmNy8BJC");
            LogicUtils.AddEventHandler(this, Collection.Get(155).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler31");
            logger.Log("UY$Aw)ASSblrFzk6i6m-");
            // Second binding for key 135, under OnObjectUsedHandler32. The second round then
            // visits 137, 139, 141, 143 and 145 in rising order with handlers 34 through 38. Key
            // 489 takes handler 33 between 135 and 137.
            LogicUtils.AddEventHandler(this, Collection.Get(135).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler32");
            logger.Log("@oiD]Avan+I#JVdLvV;K");
            LogicUtils.AddEventHandler(this, Collection.Get(489).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler33");
            logger.Log("UKF]F!3ieiQmQ;l@i!0D");
            LogicUtils.AddEventHandler(this, Collection.Get(137).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler34");
            logger.Log("JkpKDWPYfG|_czH/Wp(d");
            LogicUtils.AddEventHandler(this, Collection.Get(139).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler35");
            logger.Log("OPi$~#~VdC#,0CVc7eBn");
            LogicUtils.AddEventHandler(this, Collection.Get(141).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler36");
            logger.Log("a.ig^H^zoUUUTO`D/tRD");
            LogicUtils.AddEventHandler(this, Collection.Get(143).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler37");
            logger.Log("W9rSBW?hDBhaJHR)r!y(");
            LogicUtils.AddEventHandler(this, Collection.Get(145).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler38");
            logger.Log("1cH14yx=w*ZFBLDN+s20");
            // Keys 157, 159, 60 and 62 take OnObjectUsedHandler39 through OnObjectUsedHandler42,
            // each bound once, before key 689 comes back.
            LogicUtils.AddEventHandler(this, Collection.Get(157).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler39");
            logger.Log("KWVLNHbgtifvbI`dEDUm");
            LogicUtils.AddEventHandler(this, Collection.Get(159).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler40");
            logger.Log("4l%Yr]yMBBzvzc?#SYyS");
            LogicUtils.AddEventHandler(this, Collection.Get(60).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler41");
            logger.Log("FQ`iP$-o:VRm,F%YKseE");
            LogicUtils.AddEventHandler(this, Collection.Get(62).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler42");
            logger.Log("DF#+o(RCrJ7^(19Abj2W");
            // Second OnObjectUsed binding on key 689, under OnObjectUsedHandler43. The first
            // binding on this key uses OnObjectUsedHandler2, near the top of the method.
            LogicUtils.AddEventHandler(this, Collection.Get(689).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler43");
            logger.Log("CzZ7#{Jx7Th@CTf5{O4Q");
            // Starts a run from OnObjectUsedHandler44 to OnObjectUsedHandler67 over keys 242 to
            // 265, plus 659 and 661. Within this run, keys 246, 248, 249, 250 and 252 are each
            // bound twice. Key 242 is bound twice here and a third time under
            // OnObjectUsedHandler98.
            LogicUtils.AddEventHandler(this, Collection.Get(246).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler44");
            logger.Log("KTc`xO:rnPeCbg66hLW.");
            LogicUtils.AddEventHandler(this, Collection.Get(256).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler45");
            logger.Log("9x*5iKQ)Ynv/==pJR4uq");
            LogicUtils.AddEventHandler(this, Collection.Get(659).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler46");
            logger.Log("cCa1`ZPpf$m/{yM;UJNj");
            LogicUtils.AddEventHandler(this, Collection.Get(248).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler47");
            logger.Log("d$Z=:=pME-oVSPsMo@y:");
            LogicUtils.AddEventHandler(this, Collection.Get(254).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler48");
            logger.Log("#k}}/*JSZWn1xo!o##/E");
            LogicUtils.AddEventHandler(this, Collection.Get(661).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler49");
            logger.Log("#ST8-G?_JsU9MW=SRdtw");
            LogicUtils.AddEventHandler(this, Collection.Get(249).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler50");
            logger.Log(";Znh[U}~]M.@Qa*6fDL3");
            LogicUtils.AddEventHandler(this, Collection.Get(255).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler51");
            logger.Log("Fwr4/S2Y-aBkoJR2B:C-");
            LogicUtils.AddEventHandler(this, Collection.Get(250).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler52");
            logger.Log("O#^nR4)[Wc0zvzMgY17j");
            LogicUtils.AddEventHandler(this, Collection.Get(252).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler53");
            logger.Log(".jM8r22b8K?B92x#~U6$");
            LogicUtils.AddEventHandler(this, Collection.Get(243).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler54");
            logger.Log(".hkrI1Oeh}sgehF|e)C9");
            LogicUtils.AddEventHandler(this, Collection.Get(265).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler55");
            logger.Log("}y^b#Om@*iUjgr0Z_@J=");
            // Second binding for key 246, under OnObjectUsedHandler56. The first is
            // OnObjectUsedHandler44, which starts this run.
            LogicUtils.AddEventHandler(this, Collection.Get(246).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler56");
            logger.Log("yUgusK(dF9e,?i^`=,ck");
            // First of three bindings for key 242, the only key bound three times in the method.
            // The others are OnObjectUsedHandler65 a few lines below and OnObjectUsedHandler98
            // much further down.
            LogicUtils.AddEventHandler(this, Collection.Get(242).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler57");
            logger.Log("-;AOVfDk.^%.O(/mtrnL");
            LogicUtils.AddEventHandler(this, Collection.Get(247).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler58");
            logger.Log("SmQd#l~Q$/B2:O(-MaX?");
            // Second bindings for keys 248, 249, 250 and 252 follow in order:
            // OnObjectUsedHandler59 to 61 and 63, with key 251 under 62 between them. Their first
            // bindings were OnObjectUsedHandler47, 50, 52 and 53.
            LogicUtils.AddEventHandler(this, Collection.Get(248).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler59");
            logger.Log("0J|D~9NMXz//W#MNbTN3");
            LogicUtils.AddEventHandler(this, Collection.Get(249).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler60");
            logger.Log("2b?6[}z?5Kz+~{p~`M3m");
            LogicUtils.AddEventHandler(this, Collection.Get(250).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler61");
            logger.Log("Z6OX3y8,abGX(bu*v$w5");
            LogicUtils.AddEventHandler(this, Collection.Get(251).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler62");
            logger.Log("xqwlv/o=or*wE/8g|-RF");
            LogicUtils.AddEventHandler(this, Collection.Get(252).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler63");
            logger.Log("bbuU!;UOP}[l)U7S*Hs{");
            LogicUtils.AddEventHandler(this, Collection.Get(261).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler64");
            logger.Log("]FolH6V1CtiE(+GJF^)T");
            // Second of the three bindings for key 242, under OnObjectUsedHandler65. The first is
            // OnObjectUsedHandler57.
            LogicUtils.AddEventHandler(this, Collection.Get(242).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler65");
            logger.Log("(3m9:L^K}Y;9;X,RIg(%");
            LogicUtils.AddEventHandler(this, Collection.Get(263).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler66");
            logger.Log("nWjg`V3DW73cE:_FZZ}Q");
            LogicUtils.AddEventHandler(this, Collection.Get(258).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler67");
            logger.Log("e|CKeQ=SIO)#vF)vc!TN");
            // Keys 327 through 333 are each bound twice, under OnObjectUsedHandler68 through
            // OnObjectUsedHandler81. Keys 327 and 328 get their two bindings back to back (68 and
            // 69, then 70 and 71). For 329 to 333 the second bindings come later (75, 77, 79, 80
            // and 81).
            LogicUtils.AddEventHandler(this, Collection.Get(327).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler68");
            logger.Log("]sPa%{#R,;j=wT1yLm~q");
            // Second binding on key 327, directly after the first. The object's behaviour is
            // looked up again rather than reused from the line above.
            LogicUtils.AddEventHandler(this, Collection.Get(327).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler69");
            logger.Log("f[KZ5NIVyoh[9$};CLn+");
            LogicUtils.AddEventHandler(this, Collection.Get(328).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler70");
            logger.Log("biYq4OiQlfE*Tatvv/PU");
            LogicUtils.AddEventHandler(this, Collection.Get(328).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler71");
            logger.Log("b(i]|?Sg7yw2]?97UVS9");
            LogicUtils.AddEventHandler(this, Collection.Get(329).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler72");
            logger.Log("d3:b=Pk%#4]lK9$S^^p-");
            LogicUtils.AddEventHandler(this, Collection.Get(330).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler73");
            logger.Log("d).ZAI6N:(XFgU)?y!k?");
            LogicUtils.AddEventHandler(this, Collection.Get(331).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler74");
            logger.Log("~!nOzh+CC3BP#{|^NJPB");
            // Second binding for key 329, under OnObjectUsedHandler75; its first was
            // OnObjectUsedHandler72. From here, the second bindings for 330 to 333 alternate with
            // first bindings for 332 and 333.
            LogicUtils.AddEventHandler(this, Collection.Get(329).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler75");
            logger.Log("i![piT]%a,vqvoE+;nRp");
            LogicUtils.AddEventHandler(this, Collection.Get(332).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler76");
            logger.Log("#HE*t`XT60yW5f@;!V3w");
            LogicUtils.AddEventHandler(this, Collection.Get(330).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler77");
            logger.Log("~p~yS42{qa+.NCTwpVx/");
            LogicUtils.AddEventHandler(this, Collection.Get(333).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler78");
            logger.Log("}@0a7W!eigA:HKF=~5Ht");
            LogicUtils.AddEventHandler(this, Collection.Get(331).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler79");
            logger.Log("}3QS}HHxiXKng{|H?@`a");
            LogicUtils.AddEventHandler(this, Collection.Get(332).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler80");
            logger.Log("O9e3f;a=4/qVy-N$lYiB");
            LogicUtils.AddEventHandler(this, Collection.Get(333).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler81");
            logger.Log("uEW/E:/,m,y,N%(1[$ng");
            // Keys 334, 335, 343, 337, 345, 341 and 339 take OnObjectUsedHandler82 through
            // OnObjectUsedHandler88. Each is bound once.
            LogicUtils.AddEventHandler(this, Collection.Get(334).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler82");
            logger.Log(")mt$(lWy~s*s.|L(L5ZX");
            LogicUtils.AddEventHandler(this, Collection.Get(335).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler83");
            logger.Log("^Z[YFv-;-CUIbb;D]!dQ");
            LogicUtils.AddEventHandler(this, Collection.Get(343).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler84");
            logger.Log("U3{_bv^YnMVIk+t486(u");
            LogicUtils.AddEventHandler(this, Collection.Get(337).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler85");
            logger.Log("e+WFP,;Q8H4oXhHS{99^");
            LogicUtils.AddEventHandler(this, Collection.Get(345).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler86");
            logger.Log("b42kEiurDJ(SJ:T:kI5(");
            LogicUtils.AddEventHandler(this, Collection.Get(341).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler87");
            logger.Log("_ux{+)s8(CQWtz7o(/-$");
            LogicUtils.AddEventHandler(this, Collection.Get(339).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler88");
            logger.Log("8G^Q.]%2XGN4)(E+ye45");
            // Keys 371, 667, 373, 663 and 374 take OnObjectUsedHandler89 through
            // OnObjectUsedHandler93, each bound once.
            LogicUtils.AddEventHandler(this, Collection.Get(371).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler89");
            logger.Log("O.Z-sCMBlMutS_ICX$/O");
            LogicUtils.AddEventHandler(this, Collection.Get(667).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler90");
            logger.Log("JD%%_7wkN36;TS36CodR");
            LogicUtils.AddEventHandler(this, Collection.Get(373).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler91");
            logger.Log("hC|*Rs_W5=#zLPF3|FTN");
            LogicUtils.AddEventHandler(this, Collection.Get(663).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler92");
            logger.Log("Kq#_30XVF?(M=t%1V%nR");
            LogicUtils.AddEventHandler(this, Collection.Get(374).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler93");
            logger.Log("kJr$c+IZM@#I/IvLR!~`");
            // First of two back-to-back bindings for key 375, under handlers 94 and 95. Keys 376
            // and 385, which follow, are bound once each.
            LogicUtils.AddEventHandler(this, Collection.Get(375).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler94");
            logger.Log("1~Zd3Om`AvH_:,{d6+6L");
            LogicUtils.AddEventHandler(this, Collection.Get(375).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler95");
            logger.Log("o*_WPA/Tt_[-mb+lCV[z");
            LogicUtils.AddEventHandler(this, Collection.Get(376).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler96");
            logger.Log("$gUojMuy^:T4R#X+vY,{");
            LogicUtils.AddEventHandler(this, Collection.Get(385).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler97");
            logger.Log("erw9uoP@Cl1*OonP]A{S");
            // Third and last binding for key 242, under OnObjectUsedHandler98, well after its
            // other two. This brings the total for that key to three handler names on the same
            // event.
            LogicUtils.AddEventHandler(this, Collection.Get(242).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler98");
            logger.Log("3_9:4R6/kOALON[N5;gn");
            // Keys 427, 379, 383, 387, 653, 471, 655 and 431 take OnObjectUsedHandler99 through
            // OnObjectUsedHandler106. Each is bound once.
            LogicUtils.AddEventHandler(this, Collection.Get(427).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler99");
            logger.Log("_:#_TmKO;$h,^R93,~}2");
            LogicUtils.AddEventHandler(this, Collection.Get(379).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler100");
            logger.Log("lw[1BLiZvi80Z:L{8~vS");
            LogicUtils.AddEventHandler(this, Collection.Get(383).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler101");
            logger.Log("IxaU}$39$0c_G|e/T[:O");
            LogicUtils.AddEventHandler(this, Collection.Get(387).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler102");
            logger.Log("N~;,_4vk;8sHI7-t*:RA");
            LogicUtils.AddEventHandler(this, Collection.Get(653).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler103");
            logger.Log("|L,Q(v%2o+O_lTC-@0eU");
            LogicUtils.AddEventHandler(this, Collection.Get(471).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler104");
            logger.Log("D3$0IpfK[XwM`1V+$q0@");
            LogicUtils.AddEventHandler(this, Collection.Get(655).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler105");
            logger.Log("(k5$z+ZM7r+^,:PH,Aia");
            LogicUtils.AddEventHandler(this, Collection.Get(431).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler106");
            logger.Log("8YSx+f#WV2D:R1Y#w1V^");
            // First of two bindings for key 457; the second is OnObjectUsedHandler121. This starts
            // a stretch through OnObjectUsedHandler144 where keys 445, 457, 459, 433, 461 and 473
            // are each bound twice and the rest once.
            LogicUtils.AddEventHandler(this, Collection.Get(457).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler107");
            logger.Log("f-_s.~goLd==37@/oPo(");
            LogicUtils.AddEventHandler(this, Collection.Get(346).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler108");
            logger.Log(",BH|1hgnVR-QKjo^zKoe");
            LogicUtils.AddEventHandler(this, Collection.Get(348).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler109");
            logger.Log(",vvz0}c-qvugPFD%l(,z");
            LogicUtils.AddEventHandler(this, Collection.Get(366).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler110");
            logger.Log("}/Y@79]=sP1D5[A46h~}");
            // First of two bindings for key 445, under OnObjectUsedHandler111; the second is
            // OnObjectUsedHandler118.
            LogicUtils.AddEventHandler(this, Collection.Get(445).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler111");
            logger.Log("`2~eFmq0{(OiPz8TvEfU");
            LogicUtils.AddEventHandler(this, Collection.Get(437).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler112");
            logger.Log("9Ttr(UhG7VYNy|Le,z!a");
            LogicUtils.AddEventHandler(this, Collection.Get(352).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler113");
            logger.Log("y%N4PNPkh]XhqFYAk4H|");
            // Key 459 is bound here with OnObjectUsedHandler114 and again with
            // OnObjectUsedHandler126.
            LogicUtils.AddEventHandler(this, Collection.Get(459).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler114");
            logger.Log("BC`TGwW}GG0u2P4i5%0.");
            // Key 433 is bound here with OnObjectUsedHandler115 and again much later with
            // OnObjectUsedHandler134.
            LogicUtils.AddEventHandler(this, Collection.Get(433).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler115");
            logger.Log("/lNl--w{J(t7A:k9oHXs");
            LogicUtils.AddEventHandler(this, Collection.Get(453).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler116");
            logger.Log("~]beb*R?8w;nQ%5I=}9z");
            LogicUtils.AddEventHandler(this, Collection.Get(358).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler117");
            logger.Log("T`ojk(6p)^KL,T0},NP%");
            // Second binding for key 445, under OnObjectUsedHandler118; the first is
            // OnObjectUsedHandler111.
            LogicUtils.AddEventHandler(this, Collection.Get(445).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler118");
            logger.Log("+mhSz!W~cN)oq,:Z]Q2G");
            LogicUtils.AddEventHandler(this, Collection.Get(356).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler119");
            logger.Log("iqE^s?AX-lH/Rb?#J:$c");
            LogicUtils.AddEventHandler(this, Collection.Get(364).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler120");
            logger.Log("$ePn1@O@Xs*u9GW@td4u");
            // Second binding for key 457, under OnObjectUsedHandler121; the first is
            // OnObjectUsedHandler107.
            LogicUtils.AddEventHandler(this, Collection.Get(457).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler121");
            logger.Log("bWNftT-;,?2^@fxO?+)M");
            LogicUtils.AddEventHandler(this, Collection.Get(360).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler122");
            logger.Log("ZeJB4@pIcYOs-Q3$/]Xo");
            // First of two bindings for key 461; the second is OnObjectUsedHandler131.
            LogicUtils.AddEventHandler(this, Collection.Get(461).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler123");
            logger.Log("0mi%r=h`5E_VLLzVn0Ge");
            LogicUtils.AddEventHandler(this, Collection.Get(354).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler124");
            logger.Log("8L_l.|Iz%6@,K@`!?v6$");
            LogicUtils.AddEventHandler(this, Collection.Get(449).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler125");
            logger.Log("^W{*aLfm(3Y|ILS%g1V_");
            LogicUtils.AddEventHandler(this, Collection.Get(459).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler126");
            logger.Log("@rukQSc{|%=s*g}6git3");
            LogicUtils.AddEventHandler(this, Collection.Get(362).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler127");
            logger.Log("PVjdSykjXRHwi_B*nU@B");
            // Key 473 is bound here with OnObjectUsedHandler128 and again with
            // OnObjectUsedHandler135 a few lines below.
            LogicUtils.AddEventHandler(this, Collection.Get(473).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler128");
            logger.Log("auai2M*~$Cszv07aI[G?");
            LogicUtils.AddEventHandler(this, Collection.Get(439).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler129");
            logger.Log("w35],5wN.Pi;Y{m,[/?m");
            LogicUtils.AddEventHandler(this, Collection.Get(443).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler130");
            logger.Log("PONpgNLz.H_Zo-J|:wK?");
            LogicUtils.AddEventHandler(this, Collection.Get(461).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler131");
            logger.Log("adr*{O=aat!!X~+[oZBP");
            LogicUtils.AddEventHandler(this, Collection.Get(429).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler132");
            logger.Log("`CLA^Q=!PSyfSnj)=!_U");
            LogicUtils.AddEventHandler(this, Collection.Get(465).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler133");
            logger.Log("BshId*`@ajF0ev_8(=)#");
            LogicUtils.AddEventHandler(this, Collection.Get(433).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler134");
            logger.Log("e+#8AQ~IxeO#{!bJ~{B%");
            // Second binding for key 473, under OnObjectUsedHandler135, right after the second
            // binding for key 433.
            LogicUtils.AddEventHandler(this, Collection.Get(473).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler135");
            logger.Log("dcU7b;1y3)Iq1~`a~}(/");
            LogicUtils.AddEventHandler(this, Collection.Get(463).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler136");
            logger.Log("i0(~HZ.bYG/T+:HoUUa`");
            LogicUtils.AddEventHandler(this, Collection.Get(447).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler137");
            logger.Log(",AFi7.gXY/?GdS%:h!)I");
            LogicUtils.AddEventHandler(this, Collection.Get(475).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler138");
            logger.Log("]J=QfZcF2;vTv,^[$#d8");
            LogicUtils.AddEventHandler(this, Collection.Get(451).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler139");
            logger.Log("4xcr$n!`:$.@C3:6S]04");
            LogicUtils.AddEventHandler(this, Collection.Get(551).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler140");
            logger.Log("89?vWoIVfDv|1uG4K|5h");
            LogicUtils.AddEventHandler(this, Collection.Get(368).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler141");
            logger.Log("..-Ea8Vuw3LUF/x?t8Z=");
            LogicUtils.AddEventHandler(this, Collection.Get(455).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler142");
            logger.Log("wqy5A]0]p7fsV}/EI1Vc");
            LogicUtils.AddEventHandler(this, Collection.Get(469).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler143");
            logger.Log("2;*Kp*Azu~PeksXXzyhD");
            LogicUtils.AddEventHandler(this, Collection.Get(435).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler144");
            logger.Log("QrJykI?_4Ds65eAk@SET");
            // The last run, OnObjectUsedHandler145 through OnObjectUsedHandler157, covers keys 479
            // to 503. Keys 479 and 481 are each bound twice and the other keys once.
            LogicUtils.AddEventHandler(this, Collection.Get(485).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler145");
            logger.Log("2x(1oCZ]/_$Jz~#$u8hp");
            LogicUtils.AddEventHandler(this, Collection.Get(479).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler146");
            logger.Log("Anh-~=uRdibt~b99+O!@");
            LogicUtils.AddEventHandler(this, Collection.Get(483).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler147");
            logger.Log("uvhnGSU23=zvj4?%@2?[");
            LogicUtils.AddEventHandler(this, Collection.Get(499).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler148");
            logger.Log("4ltRoI#E.(5N5H.RW{fk");
            LogicUtils.AddEventHandler(this, Collection.Get(491).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler149");
            logger.Log("q?`Ot5[b,;wJVU-c{rIF");
            LogicUtils.AddEventHandler(this, Collection.Get(481).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler150");
            logger.Log("4@q($Ou1%{B3VeaXepHW");
            LogicUtils.AddEventHandler(this, Collection.Get(501).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler151");
            logger.Log("-p@5g!0%47,7!M~wEPje");
            LogicUtils.AddEventHandler(this, Collection.Get(487).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler152");
            logger.Log("zDi^TB42.?*?3T]^KLZp");
            LogicUtils.AddEventHandler(this, Collection.Get(503).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler153");
            logger.Log("liCA_H~qphJ2OTyd/6;g");
            LogicUtils.AddEventHandler(this, Collection.Get(495).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler154");
            logger.Log("e_}J-7/d(7Jb^J1BZHRI");
            LogicUtils.AddEventHandler(this, Collection.Get(493).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler155");
            logger.Log("H+J4^]=U.dz9Ze*-*TL}");
            // Second binding for key 479, under OnObjectUsedHandler156; the first is
            // OnObjectUsedHandler146.
            LogicUtils.AddEventHandler(this, Collection.Get(479).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler156");
            logger.Log("Xlj4yEb[LRJ9|{%KJ@TQ");
            // Last binding in the method: the second for key 481, under OnObjectUsedHandler157,
            // whose first is OnObjectUsedHandler150. Its Log marker on the line above is the last
            // marker written before the scope closes.
            LogicUtils.AddEventHandler(this, Collection.Get(481).GetBehaviour<InteractionBehaviour>(), "OnObjectUsed", "OnObjectUsedHandler157");
            // Closes the scope with the logger returned by EnterScope at the top of the method. It
            // runs only after all 159 AddEventHandler calls have returned, because nothing before
            // it wraps them in a finally block.
            BlocklyLogger.ExitScope(logger);
        }
    }
}
