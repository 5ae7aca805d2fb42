/*
 * Awake publishes this object as the static Instance, which is null when it isn't a T.
 */
namespace HyperCasual
{
    public class SingletonMonoBehaviour<T> : UnityEngine.MonoBehaviour where T : class
    {
        public static T Instance { get; private set; }

        protected void Awake()
        {
            Instance = this as T;
        }
    }
}
