// A plain stand-in for Mirror.
namespace Mirror
{
    public class NetworkBehaviour : UnityEngine.MonoBehaviour
    {
        /// <summary>
        /// Settable here; Mirror's is a read-only property.
        /// </summary>
        public bool isLocalPlayer;
    }
}
