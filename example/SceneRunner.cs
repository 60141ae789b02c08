// The example's host: reads a scene file line by line, builds the scene's objects, starts the named
// LogicOfSceneNN the way the platform does, plays the user's actions frame by frame and prints what
// the file asks for and every scene load that the logic requests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Evvavo.Types.Joystick_49c355711b954676a520a8ed0d16fea3;
using Evvavo.Types.RoundButton_6f0c8684557440969670d08df8e5a12a;
using Unity.Netcode;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Public;
using Varwin.Types;
using Varwin.Types.AdvancedVText_666c93d4d27b4f769e31f784b49afb30;
using Varwin.Types.Bubbles_8df511c848624b76b103457a76c61ac8;
using Varwin.Types.CustomZone_610793b3a89e405daa2ecf1527337d5a;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types.VarwinAudio_5224d1b14af24efa86f01b8fcc1065c3;
using Varwin.Types.VarwinImage_a04929dca29d4babbbd1fb979d93af47;
using Varwin.Types.VarwinModel_cc40f198fdd24b7c94cac1455df48feb;
using Varwin.Types.VPointLight_839a013d495745578bd0763291da6f68;
using Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30;

namespace Example
{
    public class SceneRunner
    {
        /// <summary>
        /// Maps the kind word of an object line to a factory that builds a fresh wrapper each time.
        /// A kind that is not listed makes the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, Func<Wrapper>> Kinds = new Dictionary<string, Func<Wrapper>>
        {
            ["plain"] = () => new Wrapper(new GameObject()),
            ["player"] = () => new PlayerWrapper(new GameObject()),
            ["text"] = () => new VTextWrapper(new GameObject()),
            ["advancedtext"] = () => new AdvancedVTextWrapper(new GameObject()),
            ["panel"] = () => new PanelWrapper(new GameObject()),
            ["audio"] = () => new VarwinAudioWrapper(new GameObject()),
            ["video"] = () => new VideoPlayerWrapper(new GameObject()),
            ["light"] = () => new VPointLightWrapper(new GameObject()),
            ["image"] = () => new VarwinImageWrapper(new GameObject()),
            ["model"] = () => new VarwinModelWrapper(new GameObject()),
            ["panorama"] = () => new PanoramaWrapper(new GameObject()),
            ["zone"] = () => new CustomZoneWrapper(new GameObject()),
            ["craft"] = () => new FlyingCraftWrapper(new GameObject()),
            ["roundbutton"] = Prefabs.RoundButton,
            ["joystick"] = Prefabs.Joystick,
            ["trashbin"] = Prefabs.TrashBin
        };

        private readonly TextWriter output;
        /// <summary>
        /// Holds every object declared by object lines under its numeric id. The indexer and all id
        /// lookups read from it.
        /// </summary>
        private readonly WrappersCollection collection = new WrappersCollection();
        /// <summary>
        /// Index 0 is the host added by a bubbles scene. Each join appends a client named after the
        /// count at that moment, so the first client is "client 1".
        /// </summary>
        private readonly List<NetworkBubbles> peers = new List<NetworkBubbles>();
        /// <summary>
        /// Set by a scene line. It is used both to start the logic and to reflect over the logic's
        /// variable fields.
        /// </summary>
        private Type logicType;
        /// <summary>
        /// The last Scene.Requested value that was printed, kept so ReportLoad prints each change
        /// once.
        /// </summary>
        private string reportedLoad;

        public SceneRunner(TextWriter output)
        {
            this.output = output;
        }

        public SceneLogic Logic { get; private set; }

        /// <summary>
        /// Returns dynamic so that lines such as enter can call members of whichever wrapper type
        /// the id holds, bound at run time.
        /// </summary>
        public dynamic this[int id] => collection.Get(id);

        public IReadOnlyList<NetworkBubbles> Peers => peers;

        /// <summary>The running logic's variable of that name.</summary>
        public SceneLogic.LogicVariable Variable(string name) =>
            (SceneLogic.LogicVariable)logicType.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Logic);

        public void RunFile(string path) => Execute(File.ReadAllLines(path));

        public void Execute(params string[] lines)
        {
            foreach (var line in lines)
            {
                ExecuteLine(line);
            }
        }

        private void ExecuteLine(string line)
        {
            // Drops everything after the first '#' and splits on spaces, ignoring runs of them.
            // "frames 10   # settle" becomes ["frames", "10"], and a line holding only a comment
            // becomes empty and is skipped.
            var words = line.Split('#')[0].Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return;
            }
            // The logic starts lazily on the first line that is neither scene nor object, so every
            // declared object is already in the collection when SceneLogic.Start runs. The
            // ReportLoad that follows prints any load requested during start before the line's own
            // action runs.
            if (words[0] != "scene" && words[0] != "object" && Logic == null && logicType != null)
            {
                Logic = SceneLogic.Start(logicType, collection);
                ReportLoad();
            }
            switch (words[0])
            {
                case "scene":
                    Reset(words[1]);
                    break;
                case "object":
                    // Object lines read "object <id> <kind> [at x y z] [in <parentId>] [hidden]",
                    // for example "object 4 light at 0 2.5 1 in 1 hidden".
                    var wrapper = Kinds[words[2]]();
                    collection.Add(Id(words[1]), wrapper);
                    // IndexOf gives -1 when a keyword is absent, and testing above 0 also keeps
                    // word 0 from matching. The three words after at must be numbers, or Number
                    // throws.
                    var at = Array.IndexOf(words, "at");
                    if (at > 0)
                    {
                        wrapper.GameObject.transform.position = new Vector3(Number(words[at + 1]), Number(words[at + 2]), Number(words[at + 3]));
                    }
                    if (Array.IndexOf(words, "in") is var parent and > 0)
                    {
                        // The parent id must belong to an object declared on an earlier line,
                        // since it is looked up in the collection now.
                        wrapper.GameObject.transform.parent = ((Wrapper)this[Id(words[parent + 1])]).GameObject.transform;
                    }
                    if (words.Contains("hidden"))
                    {
                        wrapper.Deactivate();
                    }
                    break;
                case "use":
                    // Every interaction line acts with the fixed hand name "right hand".
                    Interaction(words[1]).Use("right hand");
                    break;
                case "unuse":
                    Interaction(words[1]).StopUsing("right hand");
                    break;
                case "touch":
                    Interaction(words[1]).Touch();
                    break;
                case "untouch":
                    Interaction(words[1]).Untouch();
                    break;
                case "enter":
                    // Calls Enter on the first object with the second as its argument, through
                    // dynamic binding. A wrapper without a matching Enter fails at run time with a
                    // binder exception.
                    this[Id(words[1])].Enter(this[Id(words[2])]);
                    break;
                case "collide":
                    CollisionDispatcher.Collide(this[Id(words[1])], this[Id(words[2])]);
                    break;
                case "press":
                    ((RoundButtonWrapper)this[Id(words[1])]).Switch.Press();
                    break;
                case "release":
                    ((RoundButtonWrapper)this[Id(words[1])]).Switch.Release();
                    break;
                case "tilt":
                    ((JoystickWrapper)this[Id(words[1])]).JoystickObject.transform.GetChild(0).eulerAngles = new Vector3(Number(words[2]), 0, Number(words[3]));
                    break;
                case "set":
                    Set(this[Id(words[1])], words[2], words.Skip(3).ToArray());
                    break;
                case "frames":
                    // The frame count goes through Id, so it must be a whole number.
                    FrameLoop.Run(Id(words[1]));
                    break;
                case "seconds":
                    FrameLoop.RunSeconds(Number(words[1]));
                    break;
                case "host":
                    // Needs an earlier "scene bubbles" line. Otherwise peers is empty and peers[0]
                    // throws ArgumentOutOfRangeException.
                    Set(peers[0].GetComponent<Bubbles>(), words[1], words.Skip(2).ToArray());
                    break;
                case "join":
                    var client = Prefabs.Bubbles("client " + peers.Count);
                    peers.Add(client);
                    InProcessNetwork.Join(peers[0], client);
                    break;
                case "print":
                    Print(words[1], words.Skip(2).ToArray());
                    break;
                default:
                    // Any other first word stops the run, and the exception names the line.
                    throw new InvalidDataException("Unknown line: " + line);
            }
            // Checked after every line, so a load the logic requests while frames run is printed
            // once, tagged with the frame count at the end of that line.
            ReportLoad();
        }

        private void Reset(string scene)
        {
            // Clears the shared frame loop, collisions, log trace and load request before the new
            // scene's objects are built.
            FrameLoop.Reset();
            CollisionDispatcher.Reset();
            BlocklyLogger.Trace.Clear();
            Scene.Requested = null;
            // A bubbles scene spawns the host peer and returns before any logic type is looked up.
            if (scene == "bubbles")
            {
                peers.Add(Prefabs.Bubbles("host"));
                InProcessNetwork.SpawnOnHost(peers[0]);
                return;
            }
            // Looks in the assembly that holds LogicOfScene87, so "scene 90" loads
            // Varwin.LogicOfScene90. Passing true makes an unknown name throw rather than give
            // null.
            logicType = typeof(LogicOfScene87).Assembly.GetType("Varwin.LogicOfScene" + scene, true);
        }

        private InteractionBehaviour Interaction(string id) => ((Wrapper)this[Id(id)]).GetBehaviour<InteractionBehaviour>();

        /// <summary>
        /// Picks the value's type from the words. One number gives a float ("1.5" becomes 1.5f),
        /// four words give a Color from r g b a ("1 0 0 1"), and anything else is joined with
        /// spaces into one string ("hello world"). GetProperty gives null for an unknown name, so
        /// the SetValue call then throws.
        /// </summary>
        private static void Set(object target, string member, string[] values)
        {
            var property = target.GetType().GetProperty(member);
            object value = values.Length == 1 && float.TryParse(values[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var number)
                ? number
                : values.Length == 4 ? new Color(Number(values[0]), Number(values[1]), Number(values[2]), Number(values[3])) : string.Join(" ", values);
            // Only float properties go through Convert.ToSingle. For other property types the
            // value goes in as chosen, and SetValue throws ArgumentException if its type does not
            // fit.
            property.SetValue(target, property.PropertyType == typeof(float) ? Convert.ToSingle(value) : value);
        }

        private void Print(string what, string[] rest)
        {
            // Three forms: "print variables [names]", "print peer <index>", or "print <id> [ids]"
            // for objects.
            switch (what)
            {
                case "variables":
                    // Lists every LogicVariable field, public or not, or only the fields named
                    // after "variables". Names that match no field are ignored.
                    var variables = logicType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                        .Where(field => field.FieldType == typeof(SceneLogic.LogicVariable) && (rest.Length == 0 || rest.Contains(field.Name)))
                        .Select(field => field.Name + "=" + Show(Variable(field.Name).Value));
                    output.WriteLine("variables: " + string.Join(" ", variables));
                    break;
                case "peer":
                    // The index is the position in peers, with 0 being the host.
                    var bubbles = peers[Id(rest[0])].GetComponent<Bubbles>();
                    output.WriteLine(peers[Id(rest[0])].gameObject.name + ": " + Properties(bubbles));
                    break;
                default:
                    // Here the second word is itself the first id, so "print 1 2" describes
                    // objects 1 and 2.
                    foreach (var id in new[] { what }.Concat(rest))
                    {
                        output.WriteLine(id + ": " + Describe(this[Id(id)]));
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds one line per object. The active flag always comes first. Transform parts appear
        /// only when they differ from the defaults (zero position and angles, unit scale), and
        /// colour appears only when there is a VisualizationBehaviour. The wrapper's own properties
        /// and component fields follow.
        /// </summary>
        private static string Describe(Wrapper wrapper)
        {
            var transform = wrapper.GameObject.transform;
            var parts = new List<string> { wrapper.IsActive() ? "active" : "inactive" };
            if (!transform.position.Equals(default(Vector3)))
            {
                parts.Add("position=" + transform.position);
            }
            if (!transform.eulerAngles.Equals(default(Vector3)))
            {
                parts.Add("rotation=" + transform.eulerAngles);
            }
            if (!transform.localScale.Equals(new Vector3(1, 1, 1)))
            {
                parts.Add("scale=" + transform.localScale);
            }
            if (wrapper.GameObject.GetComponent<VisualizationBehaviour>() is VisualizationBehaviour visualization)
            {
                parts.Add("colour=" + visualization.Color);
            }
            parts.Add(Properties(wrapper));
            // Each public field typed as a Component prints as its type and its owning object's
            // name, or as none when it is null.
            parts.AddRange(wrapper.GetType().GetFields().Where(field => typeof(Component).IsAssignableFrom(field.FieldType))
                .Select(field => field.Name + "=" + (field.GetValue(wrapper) is Component component ? component.GetType().Name + " on " + component.gameObject.name : "none")));
            // Drops empty parts, such as the empty string Properties returns for a wrapper with no
            // listed properties.
            return string.Join(" ", parts.Where(part => part.Length > 0));
        }

        /// <summary>
        /// Keeps public, non-indexed properties declared by types other than Wrapper, Component and
        /// MonoBehaviour. It skips GameObject and Transform values so the output stays one level
        /// deep.
        /// </summary>
        private static string Properties(object target) => string.Join(" ", target.GetType().GetProperties()
            .Where(property => property.DeclaringType != typeof(Wrapper) && property.DeclaringType != typeof(Component) && property.DeclaringType != typeof(MonoBehaviour) && property.GetIndexParameters().Length == 0 && property.PropertyType != typeof(GameObject) && property.PropertyType != typeof(Transform))
            .Select(property => property.Name + "=" + Show(property.GetValue(target))));

        /// <summary>
        /// Case order matters. String and Dictionary&lt;string, int&gt; are both also IEnumerable,
        /// so they are matched first: text prints quoted, and a count {Open: 2} prints
        /// "[Open()x2]". Floats keep up to three decimals, so 1.23456 prints as "1.235" and 2 as
        /// "2".
        /// </summary>
        private static string Show(object value) => value switch
        {
            null => "unset",
            float number => number.ToString("0.###", CultureInfo.InvariantCulture),
            double number => number.ToString("0.###", CultureInfo.InvariantCulture),
            string text => "\"" + text + "\"",
            Dictionary<string, int> calls => "[" + string.Join(", ", calls.Select(call => call.Key + "()x" + call.Value)) + "]",
            System.Collections.IEnumerable items => "[" + string.Join(", ", items.Cast<object>().Select(Show)) + "]",
            _ => value.ToString()
        };

        private void ReportLoad()
        {
            // Prints only when the request changes, so repeated calls with the same scene stay
            // silent.
            if (Scene.Requested != reportedLoad)
            {
                reportedLoad = Scene.Requested;
                output.WriteLine($"frame {FrameLoop.Frame}: the logic loads scene {reportedLoad}");
            }
        }

        /// <summary>
        /// Parses ids, frame counts and peer indices with the invariant culture. A word that is not
        /// an integer throws FormatException.
        /// </summary>
        private static int Id(string word) => int.Parse(word, CultureInfo.InvariantCulture);

        /// <summary>
        /// The invariant culture makes "1.5" read the same whatever the machine's locale.
        /// </summary>
        private static float Number(string word) => float.Parse(word, NumberStyles.Float, CultureInfo.InvariantCulture);
    }
}
