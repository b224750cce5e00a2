// Stand-in for Easy Character Movement: only the members that src/ calls.
using UnityEngine;

namespace ECM.Common
{
}

namespace ECM.Controllers
{
    public class BaseCharacterController : MonoBehaviour
    {
        public Vector3 moveDirection;

        // The engine calls Update once a frame.
        public virtual void Update()
        {
            HandleInput();
        }

        // Reads the keyboard in the game; this machine has none, so there is no input.
        protected virtual void HandleInput()
        {
            moveDirection = new Vector3(0, 0, 0);
        }
    }
}
