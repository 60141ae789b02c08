// The example's part of the platform: builds the project's own objects the way their prefabs would
// be (a root with VarwinObjectDescriptor, the object's component and its named components) and wraps
// them. The example and the tests build them here.
using Effects;
using Evvavo.Types.Joystick_49c355711b954676a520a8ed0d16fea3;
using Evvavo.Types.RoundButton_6f0c8684557440969670d08df8e5a12a;
using Interactions;
using SwitchButtonLibrary;
using Unity.Netcode;
using UnityEngine;
using Varwin.Public;
using Varwin.Types.Bubbles_8df511c848624b76b103457a76c61ac8;
using Varwin.Types.TrashBin_13d02b1add34408fb53e6535dcf507e7;

namespace Example
{
    public static class Prefabs
    {
        public static RoundButtonWrapper RoundButton()
        {
            var (root, descriptor) = Root("RoundButton");
            var button = Child(root, "Button");
            Name(descriptor, "SwitchButton_0", button.AddComponent<SwitchButton>());
            button.AddComponent<RoundButton>();
            Name(descriptor, "SwitchButtonAnimation_0", button.AddComponent<SwitchButtonAnimation>());
            Name(descriptor, "MaterialColorChanger_0", button.AddComponent<MaterialColorChanger>());
            Name(descriptor, "InteractableObjectBehaviour_0", root.AddComponent<InteractableObjectBehaviour>());
            return new RoundButtonWrapper(root);
        }

        public static JoystickWrapper Joystick()
        {
            var (root, descriptor) = Root("Joystick");
            var joystick = Child(root, "Base");
            joystick.AddComponent<Joystick>();
            var lever = Child(joystick, "Lever");
            Name(descriptor, "HighlightOverrider_0", root.AddComponent<HighlightOverrider>());
            Name(descriptor, "GrabableObject_0", lever.AddComponent<GrabableObject>());
            Name(descriptor, "GrabableObject_1", lever.AddComponent<GrabableObject>());
            Name(descriptor, "MaterialColorChanger_0", lever.AddComponent<MaterialColorChanger>());
            return new JoystickWrapper(root);
        }

        /// <summary>A trash bin whose object sits on a child that is inactive at load.</summary>
        public static TrashBinWrapper TrashBin()
        {
            var (root, _) = Root("TrashBin");
            var bin = Child(root, "Bin");
            bin.AddComponent<VarwinObject>();
            bin.SetActive(false);
            return new TrashBinWrapper(root);
        }

        /// <summary>An object with the bubbles effect and its network mirror.</summary>
        public static NetworkBubbles Bubbles(string name)
        {
            var gameObject = new GameObject(name);
            gameObject.AddComponent<Bubbles>();
            return gameObject.AddComponent<NetworkBubbles>();
        }

        private static (GameObject, VarwinObjectDescriptor) Root(string name)
        {
            var root = new GameObject(name);
            return (root, root.AddComponent<VarwinObjectDescriptor>());
        }

        private static GameObject Child(GameObject parent, string name)
        {
            var child = new GameObject(name);
            child.transform.parent = parent.transform;
            return child;
        }

        private static void Name(VarwinObjectDescriptor descriptor, string name, Component component) =>
            descriptor.Components.Add(new ComponentReference { Name = name, Component = component });
    }
}
