// A plain stand-in for the Unity engine: renderers, sprites, lines, materials and particles
// keep the state that the scripts set; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r; this.g = g; this.b = b; this.a = a;
        }
    }

    public sealed class Sprite : Object
    {
    }

    public class Material : Object
    {
        private readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

        public Vector2 GetTextureOffset(string propertyName)
        {
            Vector2 offset;
            return offsets.TryGetValue(propertyName, out offset) ? offset : new Vector2(0, 0);
        }

        public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
    }

    public class Renderer : Behaviour
    {
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }
        public Material sharedMaterial { get; set; } = new Material();
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = new Color(1, 1, 1, 1);
    }

    public sealed class LineRenderer : Renderer
    {
        private readonly Vector3[] positions = new Vector3[2];

        public void SetPosition(int index, Vector3 position) { positions[index] = position; }
        public Vector3 GetPosition(int index) { return positions[index]; }
    }

    public sealed class ParticleSystem : Component
    {
        public float playbackSpeed { get; set; } = 1;
        public float gravityModifier { get; set; }
        public bool enableEmission { get; set; } = true;
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
    }
}
