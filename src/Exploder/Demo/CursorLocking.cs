/*
 * Drives the cursor lock from the LockCursor field every frame through the Compatibility helpers,
 * lets LockKey and UnlockKey flip that field, and copies the resulting lock state into the static
 * IsLocked. The static Lock and Unlock reach the component through the instance stored in Awake,
 * so they need an awakened component in the scene.
 */
using UnityEngine;
using Exploder.Utils;

namespace Exploder.Demo
{
    /// <summary>
    /// Simple cursor locking.
    /// </summary>
    public class CursorLocking : MonoBehaviour
    {
        public bool LockCursor;
        public KeyCode LockKey;
        public KeyCode UnlockKey;

        public static bool IsLocked;

        void Awake()
        {
            instance = this;
        }

        private static CursorLocking instance;

        void Update()
        {
            if (LockCursor)
            {
                Lock();
            }
            else
            {
                Unlock();
            }

            // IsLocked is sampled before the key checks, so a lock change from a key press this
            // frame only shows up in it on the next frame.
            IsLocked = Compatibility.IsCursorLocked();
            if(Input.GetKeyDown(LockKey) )
            {
                Lock();
            }

            if (Input.GetKeyDown(UnlockKey))
            {
                Unlock();
            }

            // Whenever the cursor ends the frame unlocked, it is also forced visible.
            if(!Compatibility.IsCursorLocked())
            {
                Compatibility.SetCursorVisible(true);
            }
        }

        /// <summary>
        /// Locks the cursor.
        /// </summary>
        public static void Lock()
        {
            Compatibility.LockCursor(true);
            Compatibility.SetCursorVisible(false);
            instance.LockCursor = true;
        }

        /// <summary>
        /// Unlocks the cursor.
        /// </summary>
        public static void Unlock()
        {
            Compatibility.LockCursor(false);
            Compatibility.SetCursorVisible(true);
            instance.LockCursor = false;
        }
    }
}
