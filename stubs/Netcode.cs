// Stand-in for Unity's networking package (Unity.Netcode) with a minimal in-process network: a host
// and clients each hold a copy of a spawned object, and a write on the host's copy reaches the
// clients' copies.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Unity.Netcode
{
    public abstract class NetworkBehaviour : MonoBehaviour
    {
        public bool IsServer { get; internal set; }

        public virtual void OnNetworkSpawn()
        {
        }

        public virtual void OnDestroy()
        {
        }

        internal IEnumerable<INetworkVariable> Variables() =>
            GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(field => typeof(INetworkVariable).IsAssignableFrom(field.FieldType))
                .Select(field => (INetworkVariable)field.GetValue(this));
    }

    internal interface INetworkVariable
    {
        void Mirror(INetworkVariable copy);
    }

    public class NetworkVariable<T> : INetworkVariable
    {
        public delegate void OnValueChangedDelegate(T previousValue, T newValue);

        private readonly List<NetworkVariable<T>> copies = new List<NetworkVariable<T>>();
        private T value;

        public OnValueChangedDelegate OnValueChanged;

        public T Value
        {
            get => value;
            set
            {
                if (EqualityComparer<T>.Default.Equals(this.value, value))
                {
                    return;
                }
                var previous = this.value;
                this.value = value;
                OnValueChanged?.Invoke(previous, value);
                foreach (var copy in copies)
                {
                    copy.Value = value;
                }
            }
        }

        void INetworkVariable.Mirror(INetworkVariable copy)
        {
            var variable = (NetworkVariable<T>)copy;
            variable.value = value;
            copies.Add(variable);
        }
    }

    /// <summary>The in-process network: spawns an object on the host and joins clients' copies of it.</summary>
    public static class InProcessNetwork
    {
        public static void SpawnOnHost(NetworkBehaviour host)
        {
            host.IsServer = true;
            host.OnNetworkSpawn();
        }

        /// <summary>The client's copy takes the host's current values, then spawns and follows every later write.</summary>
        public static void Join(NetworkBehaviour host, NetworkBehaviour client)
        {
            client.IsServer = false;
            foreach (var (hostVariable, clientVariable) in host.Variables().Zip(client.Variables()))
            {
                hostVariable.Mirror(clientVariable);
            }
            client.OnNetworkSpawn();
        }
    }
}
