// Stand-in for the VR platform's object wrappers and the scene's object collection
// (Varwin.Wrapper, the collection behind SceneLogic.Collection).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Varwin.Core.Behaviours;

namespace Varwin
{
    public class Wrapper
    {
        public Wrapper(GameObject gameObject)
        {
            GameObject = gameObject;
        }

        public GameObject GameObject { get; }

        public void Activate() => GameObject.SetActive(true);

        public void Deactivate() => GameObject.SetActive(false);

        public bool IsActive() => GameObject.activeSelf;

        public bool IsInactive() => !GameObject.activeSelf;

        /// <summary>The object's behaviour of that kind; every object of the stand-in has each behaviour.</summary>
        public T GetBehaviour<T>() where T : Component, new()
        {
            var behaviour = GameObject.GetComponent<T>() ?? GameObject.AddComponent<T>();
            if (behaviour is VarwinBehaviour varwinBehaviour)
            {
                varwinBehaviour.Wrapper = this;
            }
            return behaviour;
        }

        public override string ToString() => GameObject.name;
    }

    /// <summary>All wrappers of one type, as the collection returns them for a full type name.</summary>
    public class WrapperGroup : IEnumerable<Wrapper>
    {
        private readonly List<Wrapper> members;

        public WrapperGroup(IEnumerable<Wrapper> members)
        {
            this.members = members.ToList();
        }

        public List<T> GetBehaviour<T>() where T : Component, new() => members.Select(member => member.GetBehaviour<T>()).ToList();

        public IEnumerator<Wrapper> GetEnumerator() => members.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class WrappersCollection
    {
        private readonly Dictionary<int, Wrapper> objects = new Dictionary<int, Wrapper>();

        public void Add(int id, Wrapper wrapper)
        {
            wrapper.GameObject.name = id.ToString();
            objects[id] = wrapper;
        }

        /// <summary>The object with that id; an id that was never added is a plain object, made when first asked for.</summary>
        public dynamic Get(int id)
        {
            if (!objects.TryGetValue(id, out var wrapper))
            {
                Add(id, wrapper = new Wrapper(new GameObject()));
            }
            return wrapper;
        }

        public dynamic Get(string wrapperTypeName) => new WrapperGroup(objects.Values.Where(wrapper => wrapper.GetType().FullName == wrapperTypeName));

        public IEnumerable<Wrapper> All => objects.Values;

        public List<Wrapper> GetDescendants(Wrapper wrapper) => objects.Values.Where(other => IsBelow(other.GameObject.transform, wrapper.GameObject.transform)).ToList();

        private static bool IsBelow(Transform transform, Transform ancestor)
        {
            for (var parent = transform.parent; parent != null; parent = parent.parent)
            {
                if (parent == ancestor)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
