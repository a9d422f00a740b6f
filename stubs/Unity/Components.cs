// Stand-in for the Unity engine (UnityEngine): the built-in components Camera, AudioSource, CanvasGroup and
// Renderer, as plain state.
namespace UnityEngine
{
    // World and screen coordinates coincide: WorldToScreenPoint returns the point itself.
    public class Camera : Behaviour
    {
        private static Camera _default;

        // The first enabled camera on an active object, else a camera that belongs to no object.
        public static Camera main
        {
            get
            {
                foreach (GameObject go in World.Objects)
                {
                    Camera camera = go.GetComponent<Camera>();
                    if (camera != null && camera.isActiveAndEnabled)
                    {
                        return camera;
                    }
                }
                return _default ??= new Camera();
            }
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return position;
        }
    }

    public class AudioSource : Behaviour
    {
        private bool _paused;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            _paused = false;
        }

        public void Pause()
        {
            _paused = isPlaying;
            isPlaying = false;
        }

        public void UnPause()
        {
            isPlaying = isPlaying || _paused;
            _paused = false;
        }

        public void Stop()
        {
            isPlaying = false;
            _paused = false;
        }
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
    }

    public class Renderer : Component
    {
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
    }
}
