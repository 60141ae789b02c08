// The bubbles effect: the component that NetworkBubbles mirrors from the host to the clients.
using UnityEngine;

namespace Varwin.Types.Bubbles_8df511c848624b76b103457a76c61ac8
{
    public class Bubbles : MonoBehaviour
    {
        public float ParticlesAmount { get; set; }
        public float EmissionRadius { get; set; }
        public float StartSize { get; set; }
        public float ParticlesLifetime { get; set; }
        public Color Color { get; set; }
    }
}
