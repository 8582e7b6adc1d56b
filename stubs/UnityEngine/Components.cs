// Stand-in for the Unity engine: the components and assets that the scripts hold. Nothing is drawn,
// played or simulated: a clip plays until Stop, and joints only keep what is set on them.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        /// <summary>
        /// The first active camera tagged MainCamera.
        /// </summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject camera in GameObject.FindGameObjectsWithTag("MainCamera"))
                {
                    if (camera.GetComponent<Camera>() != null)
                    {
                        return camera.GetComponent<Camera>();
                    }
                }
                return null;
            }
        }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger;
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color;
    }

    public class Sprite : Object
    {
    }

    public class Material : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public struct JointMotor2D
    {
        public float motorSpeed;
    }

    public class HingeJoint2D : Behaviour
    {
        public JointMotor2D motor;
    }

    public class FixedJoint2D : Behaviour
    {
    }
}
