/// <summary>
/// Data for one shop good: an id and the name that CashGoodItemControl displays.
/// </summary>
public class CashGoodsInfo {
    public int id_;
    public string name_;
}
