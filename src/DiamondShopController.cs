/*
 * Carries one public NetWaiting flag, which is false until some code sets it.
 */
using UnityEngine;

public class DiamondShopController : MonoBehaviour {
    public bool NetWaiting;
}
