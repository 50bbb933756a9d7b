using UnityEngine;

namespace Exploder.Utils
{
    /// <summary>
    /// Cursor calls in one place, over the engine's Cursor.
    /// </summary>
    public static class Compatibility
    {
        public static void LockCursor(bool lockCursor)
        {
            Cursor.lockState = lockCursor ? CursorLockMode.Locked : CursorLockMode.None;
        }

        public static void SetCursorVisible(bool visible)
        {
            Cursor.visible = visible;
        }

        public static bool IsCursorLocked()
        {
            return Cursor.lockState == CursorLockMode.Locked;
        }
    }
}
