using UnityEngine;

/// <summary>
/// Each shop entry shows one cash good and, when clicked, asks the server for an order before
/// handing payment to the platform.
/// </summary>
public class DiamondItemControl : MonoBehaviour {
    public CashGoodItemControl infoControl;

    private DiamondShopController mControl;
    private CashGoodsInfo mGood;

    public void Init(CashGoodsInfo good, DiamondShopController control, int index) {
        mGood = good;
        mControl = control;

        infoControl.Init(good, index, false);

        // Assigning with = replaces any earlier click handler, so calling Init again does not
        // stack purchases.
        UIEventListener.Get(gameObject).onClick = OnBuy;
    }

    void OnBuy(GameObject go) {
        CallOrderCode();
    }

    void CallOrderCode() {
        // NetWaiting lives on the shared controller, so only one order request across all entries
        // can be pending; clicks are ignored until a callback clears it.
        if (mControl.NetWaiting) {
            return;
        }

        mControl.NetWaiting = true;

        SocketNetCommand cmd = new SocketNetCommand(302, OnSuccess, OnFail);
        cmd.SetHost(SocketManager.GetInstance().GetSLBIPAddress());
        cmd.SetPort(SocketManager.GetInstance().GetSLBPort());
        cmd.AddField("loginId", SessionManager.GetInstance().GetLoginId());
        cmd.AddField("accountType", GamePlatform.GetInstance().GetAccountType());
        cmd.AddField("areaId", SessionManager.GetInstance().GetLastAreaId());
        cmd.AddField("goodId", mGood.id_);
        cmd.AddField("channel", GamePlatform.GetInstance().GetStoreChannel());
        cmd.AddField("storeId", GamePlatform.GetInstance().GetStoreId());
        cmd.AddField("roleName", PlayerInfo.GetInstance().GetName());
        // Called after every field is added and just before Send, so it receives the complete
        // command.
        GamePlatform.GetInstance().BeforePay(cmd);
        SocketManager.GetInstance().Send(cmd);
    }

    void OnSuccess(JsonValue json) {
        // Cleared first so a new purchase can start once any reply arrives.
        mControl.NetWaiting = false;
        string orderNo = json.Get("orderNo").GetString();
        GamePlatform.GetInstance().Pay(json, mGood);
        mControl.GetComponent<UIComponent>().End();
    }

    void OnFail(JsonValue json) {
        mControl.NetWaiting = false;
        int sc = json.Get("sc").GetInt();
        // The status code picks the message key, e.g. sc 5 gives "server_sc_5".
        ConfirmDlg.CreateTitleDlg(GetText("wrong_lab"), GetText("server_sc_" + sc), null, null, string.Empty, string.Empty, false);
    }

    string GetText(string key) {
        return LanguageManager.GetInstance().GetText(key);
    }
}
