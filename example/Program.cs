// Plays the host and the server for one shop item.
using UnityEngine;

GameObject shop = new();
shop.AddComponent<UIComponent>();
DiamondShopController control = shop.AddComponent<DiamondShopController>();
GameObject go = new();
go.AddComponent<UILabel>();
DiamondItemControl item = go.AddComponent<DiamondItemControl>();
item.infoControl = go.AddComponent<CashGoodItemControl>();
// Init must set the listener's onClick, or Get below adds a new listener whose onClick is null.
item.Init(new CashGoodsInfo { id_ = 7, name_ = "60 diamonds" }, control, 0);
UIEventListener.Get(go).onClick(go);
UIEventListener.Get(go).onClick(go);
// sent holds the last command given to Send, and calling onFail plays a failed reply.
SocketManager.GetInstance().sent.onFail(new JsonValue("{\"sc\":5}"));
UIEventListener.Get(go).onClick(go);
// Calling onSuccess plays an accepted reply that carries order number A1.
SocketManager.GetInstance().sent.onSuccess(new JsonValue("{\"orderNo\":\"A1\"}"));
