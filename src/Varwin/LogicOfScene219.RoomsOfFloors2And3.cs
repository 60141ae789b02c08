/*
 * Each method is a coroutine that runs one fixed step of scene logic inside its own logger scope,
 * with a log entry before each action. Most handlers activate one Collection object, teleport
 * object 2 to a neighbouring object, then wait on mozhno_ubrat_2_etazh, or on mozhno_ubrat_3_etazh
 * in handlers 69 and 71. Handlers 52, 53, 55, 57, 68 and 70 instead store an object in the shared
 * field kakoe_vosproizvesti and then wait on vklyuchit. Each of those six overwrites the same
 * field.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using Varwin;
using Varwin.Public;
using Varwin.PlatformAdapter;
namespace Varwin
{
	public partial class LogicOfScene219 : SceneLogic
	{
		/// <summary>
		/// The body is a C# iterator, so it does nothing when merely called and runs only when
		/// driven as a coroutine, for example through StartCoroutine. Example: it activates object
		/// 162, moves object 2 to object 163, then waits for mozhno_ubrat_2_etazh.
		/// </summary>
		private IEnumerator OnObjectUsedHandler51(object hand, Wrapper sender)
		{
			// The scope opened here stays open across the yield below and is closed only by
			// ExitScope at the end. Because each Log call comes before the step it marks, the last
			// entry written shows which step was reached.
			IBlocklyLogger logger = BlocklyLogger.EnterScope("i|5@]2%3(i#TzX)}0JW9");
			logger.Log("QpuTijG_zQs?]|S_+BO;");
			// Activation happens before the teleport, so object 162 is already active by the time
			// object 2 is moved to object 163.
			Collection.Get(162).Activate();
			logger.Log("w$?i$=#2Am`-!;Kq40pu");
			Collection.Get(2).TeleportToObject(Collection.Get(163));
			logger.Log("feuryW8;Epj*PJW|m}|t");
			// Yielding the started coroutine suspends this handler until mozhno_ubrat_2_etazh
			// finishes. There is no try/finally, so if that coroutine never completes or this one
			// is stopped, ExitScope is not reached.
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		/// <summary>
		/// This is the second shape: it picks an object by storing it in kakoe_vosproizvesti and
		/// then waits on vklyuchit, with no activation or teleport.
		/// </summary>
		private IEnumerator OnObjectUsedHandler52(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("k3PW8E?R;,zjbQ@_zjCc");
			logger.Log("IFxxqF1$]EG6zn?W.(He");
			// The assignment precedes the StartCoroutine call, so the field already holds object
			// 211 when vklyuchit begins. It stays there until another handler of this shape writes
			// over it.
			kakoe_vosproizvesti.Value = Collection.Get(211);
			logger.Log("bb=vO55+!_v%ki?p0Oq2");
			yield return StartCoroutine(vklyuchit());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler53(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("w3v4w#7`ZB210QJ_x1LK");
			logger.Log("(d8ZJ#[%:Fyz0-C.A~I$");
			// The steps are identical to handler 52, but the stored object is 219.
			kakoe_vosproizvesti.Value = Collection.Get(219);
			logger.Log("+Utg:S()2],h*xauN2y]");
			yield return StartCoroutine(vklyuchit());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler54(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("+/3*Z:$iM{fel/f^b%Sq");
			logger.Log("-Mb=_~/1@vB~EeBTk-Q4");
			// The id pairing is reversed compared with handler 51: 181 is activated and its
			// neighbour 180 is the teleport destination.
			Collection.Get(181).Activate();
			logger.Log("GXtS]NuBH|?G9aAM@nXX");
			Collection.Get(2).TeleportToObject(Collection.Get(180));
			logger.Log("]c1-,_CqLo0,UD)sD(wR");
			// This waits on the same mozhno_ubrat_2_etazh as handler 51, so handlers 51 and 54
			// differ only in the two ids.
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler55(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("C|V#]U?~f~;Q4IM6E/z;");
			logger.Log("z{sAPLfnC-7;%jF2f{k}");
			// Object 170 replaces whatever the field held before, then vklyuchit runs as in
			// handler 52.
			kakoe_vosproizvesti.Value = Collection.Get(170);
			logger.Log("M*bj@3diWusRqrV{fqaO");
			yield return StartCoroutine(vklyuchit());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler56(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("G|srgo?,Wsatr?tyo8LX");
			logger.Log("zN:o@PZ4*-P-:7Dyc~KR");
			// The activated object has the higher id, 199, and the destination has the lower, 198,
			// matching the order in handler 54.
			Collection.Get(199).Activate();
			logger.Log("`AWoW5IA$O$hq8.W0|Hw");
			Collection.Get(2).TeleportToObject(Collection.Get(198));
			logger.Log("xrGnzl6TuK5nw3[4jTYA");
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler57(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("vv=cL`OTBED!)F[F=SfT");
			logger.Log("@R%Jy+$WL3YFEj/7^=j{");
			// Object 167 is stored the same way; running handler 55 after this leaves 170 in the
			// field.
			kakoe_vosproizvesti.Value = Collection.Get(167);
			logger.Log("m5j7VgD}-5ly9?hiUafm");
			yield return StartCoroutine(vklyuchit());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler58(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("q`Rga/x=GIQQnImeak5x");
			logger.Log("nys[FB_^iY9vpw?u+(s$");
			Collection.Get(202).Activate();
			logger.Log("x~,/}UGMUNx):x)LMPa7");
			Collection.Get(2).TeleportToObject(Collection.Get(201));
			logger.Log("]$Rn[%D4DynJ@-GMU^9u");
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler59(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("f@PRhnAf;`.Ej!Ev;n*#");
			logger.Log("y*.$=t6cJ@?h|0K66/%,");
			// Handlers 58 through 64 repeat one pattern: activate id n, then teleport object 2 to
			// id n minus 1. Here n is 205.
			Collection.Get(205).Activate();
			logger.Log("a+q8sv2hKF6by`SB7K8D");
			Collection.Get(2).TeleportToObject(Collection.Get(204));
			logger.Log("JK/yK7$v!lPYk9cDWU$|");
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler60(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("O]gGXm[7%;IVTK#p74gQ");
			logger.Log("{+=aB!:jMxu~K|cwmKkN");
			Collection.Get(208).Activate();
			logger.Log("Mx%7OK)?z@oIK)_DW$H(");
			Collection.Get(2).TeleportToObject(Collection.Get(207));
			logger.Log("5peuy{(b!-r|bIv6n%kp");
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler61(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("{1o1g28~5KL7dDi30A10");
			logger.Log("k{*5%e_x#W,oiKH,qt)@");
			Collection.Get(213).Activate();
			logger.Log("oZD,}q^Ax4fl[/W@7NG;");
			Collection.Get(2).TeleportToObject(Collection.Get(212));
			logger.Log("zk7VpEK5SwS7Y4ZC}yPa");
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler62(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("JMZls#|6%p+wV2?OkwYU");
			logger.Log("R4[wjj/o]spvrzTW|S*E");
			Collection.Get(217).Activate();
			logger.Log("5VVtVV-^$]j4)wx:PV0?");
			Collection.Get(2).TeleportToObject(Collection.Get(216));
			logger.Log("124S%OzUjKGhw_0z{Cex");
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler63(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("!9W%~gdO:J:^wno}mT6x");
			logger.Log("O~u$ez~kx4#[yC{EO[m(");
			// With n = 221, object 221 is activated and object 2 is moved to object 220 before the
			// wait.
			Collection.Get(221).Activate();
			logger.Log("!Se,-7cTW)78?#@BVc+9");
			Collection.Get(2).TeleportToObject(Collection.Get(220));
			logger.Log("j-3u/V(1!8geU6Dd?l5m");
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler64(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("iSX)?k,eto2X/J*o]Ijb");
			logger.Log("AP_c;wm7/i_#5IxpmT^L");
			Collection.Get(225).Activate();
			logger.Log("24%y+@@!#(o`Tb4vNT~u");
			Collection.Get(2).TeleportToObject(Collection.Get(224));
			logger.Log("B}naY?1Fg@uA,)t-o1FW");
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler65(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("@?JIGeuf!:@SjtA@NXBk");
			logger.Log("B=A,8yJ*:b8cCK:hE*$x");
			// This handler and handlers 66 and 67 follow the same minus-one pairing with lower
			// ids, here 169 and 168.
			Collection.Get(169).Activate();
			logger.Log("qdNs(jU(lEA59}DPJH8y");
			Collection.Get(2).TeleportToObject(Collection.Get(168));
			logger.Log("okFXNJvcpX|qh6PKe,8C");
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler66(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("*YQ6Zom8,}3qsnkbf9)f");
			logger.Log("Gt-IU?+):B]LoBa:2I%8");
			Collection.Get(190).Activate();
			logger.Log("w{MJc*kO](n3kvnw$n[:");
			Collection.Get(2).TeleportToObject(Collection.Get(189));
			logger.Log("io~O4s2XCpAr=s7_]I{v");
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler67(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("^GS3s3UmyeU^b=$42(nU");
			logger.Log("Mz~p*:;;C5zFSHW+$nnx");
			Collection.Get(193).Activate();
			logger.Log("8GG9/xl6~IjBI`@ne{@?");
			Collection.Get(2).TeleportToObject(Collection.Get(192));
			logger.Log("?-y!cXy_21t^:U(pOj}%");
			yield return StartCoroutine(mozhno_ubrat_2_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler68(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("0qKC@x6?vEaYqBOTY4N`");
			logger.Log("4+|}AGeyK.HWW]euA9JY");
			// This is the fifth of the six field-setting handlers; it stores object 267 before
			// running vklyuchit.
			kakoe_vosproizvesti.Value = Collection.Get(267);
			logger.Log("}(Ys.0y[NE|_@lLMneaf");
			yield return StartCoroutine(vklyuchit());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler69(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("Y}|_6Bu!CH%W.63exXG=");
			logger.Log("];8lN/=HnE=FS/wAlEhD");
			// The pairing flips here: 268 is activated and object 2 goes to the higher id, 269.
			Collection.Get(268).Activate();
			logger.Log("ssCA|%$.9z1Y#]lI)4Yj");
			Collection.Get(2).TeleportToObject(Collection.Get(269));
			logger.Log("r]H+$u~I@Q(fo)[Kk{dC");
			// Unlike the earlier teleport handlers, this one waits on mozhno_ubrat_3_etazh rather
			// than mozhno_ubrat_2_etazh.
			yield return StartCoroutine(mozhno_ubrat_3_etazh());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler70(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("ql).(,T/fkNp:e2RNl*y");
			logger.Log("-lok:!gNy[]2n7@XGIV(");
			// This stores object 270, the last field value written by any handler here, then waits
			// on vklyuchit.
			kakoe_vosproizvesti.Value = Collection.Get(270);
			logger.Log("u-[;w5ETz=~6dR^)+Nho");
			yield return StartCoroutine(vklyuchit());
			BlocklyLogger.ExitScope(logger);
		}

		private IEnumerator OnObjectUsedHandler71(object hand, Wrapper sender)
		{
			IBlocklyLogger logger = BlocklyLogger.EnterScope("3Fa_roSgkzJyrI;YO=F)");
			logger.Log("XSvB-G?;`6S`WM?8iDsd");
			Collection.Get(272).Activate();
			logger.Log("7LHA,y?X-L9h7IpCuk8l");
			// The minus-one pairing returns: 272 is activated and 271 is the destination, followed
			// by the same mozhno_ubrat_3_etazh wait as handler 69.
			Collection.Get(2).TeleportToObject(Collection.Get(271));
			logger.Log("1qk_PfNf$}w*z#{;l{-!");
			yield return StartCoroutine(mozhno_ubrat_3_etazh());
			BlocklyLogger.ExitScope(logger);
		}
	}
}
