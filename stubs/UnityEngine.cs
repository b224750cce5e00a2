// Stand-in for the Unity engine: only the members that src/ calls.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public sealed class SerializeFieldAttribute : System.Attribute
    {
    }

    public sealed class Animator
    {
        // The trigger last set, in place of playing its animation.
        public string Trigger { get; private set; }

        public void SetTrigger(string name)
        {
            Trigger = name;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return $"({x}, {y}, {z})";
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
