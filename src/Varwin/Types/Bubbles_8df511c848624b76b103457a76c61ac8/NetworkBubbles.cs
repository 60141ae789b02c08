/*
 * Mirrors the five settings of the Bubbles component on the same object from the server to the
 * clients. At spawn the server copies the component's values into network variables, and in every
 * fixed update it re-sends any value that has moved away from the last sent one. At spawn a client
 * writes the already-replicated values into its own Bubbles and then subscribes handlers that
 * apply each later change. On clients, OnDestroy removes those subscriptions.
 */
using System;
using Unity.Netcode;
using UnityEngine;

namespace Varwin.Types.Bubbles_8df511c848624b76b103457a76c61ac8
{
    public class NetworkBubbles : NetworkBehaviour
    {
        public NetworkVariable<float> ParticlesAmount = new();
        public NetworkVariable<float> EmissionRadius = new();
        public NetworkVariable<float> StartSize = new();
        public NetworkVariable<float> ParticlesLifetime = new();
        public NetworkVariable<Color> Color = new();
        
        private Bubbles _targetBehaviour;

        public override void OnNetworkSpawn()
        {
            // Requires a Bubbles on the same GameObject. If there is none, this is null and every
            // later read or write of the cached reference throws.
            _targetBehaviour = GetComponent<Bubbles>();

            if (IsServer)
            {
                ParticlesAmount.Value = _targetBehaviour.ParticlesAmount;
                EmissionRadius.Value = _targetBehaviour.EmissionRadius;
                StartSize.Value = _targetBehaviour.StartSize;
                ParticlesLifetime.Value = _targetBehaviour.ParticlesLifetime;
                Color.Value = _targetBehaviour.Color;
            }
            else
            {
                // Subscribing only catches later changes, so the current synced values are applied
                // once by hand first. Without this, a client would keep its local defaults until
                // the host changed each value. The handlers ignore the old value, so default is
                // passed.
                OnParticlesAmountChanged(default, ParticlesAmount.Value);
                OnEmissionRadiusChanged(default, EmissionRadius.Value);
                OnStartSizeChanged(default, StartSize.Value);
                OnParticlesLifetimeChanged(default, ParticlesLifetime.Value);
                OnColorChanged(default, Color.Value);
                ParticlesAmount.OnValueChanged += OnParticlesAmountChanged;
                EmissionRadius.OnValueChanged += OnEmissionRadiusChanged;
                StartSize.OnValueChanged += OnStartSizeChanged;
                ParticlesLifetime.OnValueChanged += OnParticlesLifetimeChanged;
                Color.OnValueChanged += OnColorChanged;
            }
        }

        private void OnColorChanged(Color previousValue, Color newValue)
        {
            _targetBehaviour.Color = newValue;
        }

        private void OnParticlesAmountChanged(float oldValue, float newValue)
        {
            _targetBehaviour.ParticlesAmount = newValue;
        }
        
        private void OnEmissionRadiusChanged(float oldValue, float newValue)
        {
            _targetBehaviour.EmissionRadius = newValue;
        }
        
        private void OnStartSizeChanged(float oldValue, float newValue)
        {
            _targetBehaviour.StartSize = newValue;
        }
        
        private void OnParticlesLifetimeChanged(float oldValue, float newValue)
        {
            _targetBehaviour.ParticlesLifetime = newValue;
        }
        
        private void FixedUpdate()
        {
            if (!IsServer)
            {
                return;
            }

            // The tolerance keeps float noise from writing the variable on every tick. For
            // example, with 5.0 sent and 5.0005 in the component the difference is 0.0005, so
            // nothing is sent; 5.002 gives 0.002 and is sent.
            if (MathF.Abs(ParticlesAmount.Value - _targetBehaviour.ParticlesAmount) > 0.001f)
            {
                ParticlesAmount.Value = _targetBehaviour.ParticlesAmount;
            }
            
            if (MathF.Abs(EmissionRadius.Value - _targetBehaviour.EmissionRadius) > 0.001f)
            {
                EmissionRadius.Value = _targetBehaviour.EmissionRadius;
            }
            
            if (MathF.Abs(StartSize.Value - _targetBehaviour.StartSize) > 0.001f)
            {
                StartSize.Value = _targetBehaviour.StartSize;
            }
            
            if (MathF.Abs(ParticlesLifetime.Value - _targetBehaviour.ParticlesLifetime) > 0.001f)
            {
                ParticlesLifetime.Value = _targetBehaviour.ParticlesLifetime;
            }

            // Colour has no single difference to compare, so each channel is checked against the
            // same tolerance.
            if (!IsEqual(Color.Value, _targetBehaviour.Color))
            {
                Color.Value = _targetBehaviour.Color;
            }
        }
        
        private bool IsEqual(Color first, Color second)
        {
            // The check is strictly less than, so a channel gap of exactly 0.001 counts as
            // unequal, while the float checks above treat that same gap as unchanged.
            bool Delta(float a, float b) => MathF.Abs(a - b) < 0.001f;
            
            return Delta(first.r, second.r) && Delta(first.g, second.g) && Delta(first.b, second.b) && Delta(first.a, second.a);
        }
        

        public override void OnDestroy()
        {
            base.OnDestroy();

            // The server never subscribed, so there is nothing to remove.
            if (IsServer)
            {
                return;
            }

            ParticlesAmount.OnValueChanged -= OnParticlesAmountChanged;
            EmissionRadius.OnValueChanged -= OnEmissionRadiusChanged;
            StartSize.OnValueChanged -= OnStartSizeChanged;
            ParticlesLifetime.OnValueChanged -= OnParticlesLifetimeChanged;
            Color.OnValueChanged -= OnColorChanged;
        }
    }
}
