using UnityEngine;

public class DiamondShopController : MonoBehaviour {
    public bool NetEvening;
}
