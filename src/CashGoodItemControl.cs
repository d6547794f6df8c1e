/*
 * Writes a good's name into the UILabel on the same GameObject and ignores index and showPrice.
 */
using UnityEngine;

public class CashGoodItemControl : MonoBehaviour {
    public void Init(CashGoodsInfo good, int index, bool showPrice) {
        GetComponent<UILabel>().text = good.name_;
    }
}
