// Stand-in for Photon PUN, the game's networking: an offline game on this one machine, where
// every view is the local player's.
using UnityEngine;

namespace Photon.Pun
{
    public static class PhotonNetwork
    {
        public static bool OfflineMode = true;
        public static bool IsMasterClient => OfflineMode;
    }

    public class PhotonView : MonoBehaviour
    {
        public bool IsMine => true;
    }
}

namespace TMPro
{
    /// <summary>Stands for the namespace the plug-in names in a using line.</summary>
    internal static class Placeholder { }
}
