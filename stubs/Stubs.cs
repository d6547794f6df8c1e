// Stand-ins for Unity, NGUI and the game's framework that print what they would show.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using UnityEngine;

namespace UnityEngine {
    public class GameObject {
        public List<MonoBehaviour> components = new();
        /// <summary>
        /// This stub builds the component with new and calls no Awake or OnEnable, unlike Unity,
        /// which calls Awake on the added MonoBehaviour at once.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new() { T component = new T { gameObject = this }; components.Add(component); return component; }
    }
    public class MonoBehaviour {
        public GameObject gameObject;
        public T GetComponent<T>() where T : MonoBehaviour { return gameObject.components.Find(c => c is T) as T; }
    }
}

public class UIEventListener : MonoBehaviour {
    public Action<GameObject> onClick;
    public static UIEventListener Get(GameObject go) { return go.components.Find(c => c is UIEventListener) as UIEventListener ?? go.AddComponent<UIEventListener>(); }
}
public class UILabel : MonoBehaviour {
    /// <summary>
    /// In this stub, setting text only prints it and text has no getter, unlike NGUI's UILabel,
    /// whose text can be read back and is drawn by the label.
    /// </summary>
    public string text { set { Console.WriteLine(value); } }
}
public class UIComponent : MonoBehaviour {
    public void End() { Console.WriteLine("closed"); }
}
public class ConfirmDlg {
    public static void CreateTitleDlg(string title, string text, params object[] buttons) { Console.WriteLine(title + ": " + text); }
}
public class Singleton<T> where T : new() {
    private static T mInstance = new T();
    public static T GetInstance() { return mInstance; }
}
public class LanguageManager : Singleton<LanguageManager> {
    public string GetText(string key) { return key; }
}
public class SessionManager : Singleton<SessionManager> {
    public string GetLoginId() { return "u1"; }
    public int GetLastAreaId() { return 1; }
}
public class PlayerInfo : Singleton<PlayerInfo> {
    public string GetName() { return "Hero"; }
}
public class GamePlatform : Singleton<GamePlatform> {
    public int GetAccountType() { return 0; }
    public string GetStoreChannel() { return "test"; }
    public string GetStoreId() { return "test"; }
    public void BeforePay(SocketNetCommand cmd) { }
    public void Pay(JsonValue json, CashGoodsInfo good) { Console.WriteLine("unpaid " + json.Get("orderNo").GetString()); }
}
public class JsonValue {
    private JsonNode mNode;
    public JsonValue(string text) { mNode = JsonNode.Parse(text); }
    public JsonValue Get(string key) { return new JsonValue(mNode[key].ToJsonString()); }
    public string GetString() { return (string)mNode; }
    public int GetInt() { return (int)mNode; }
}
public class SocketNetCommand {
    public Action<JsonValue> onSuccess;
    public Action<JsonValue> onFail;
    public string request;
    public SocketNetCommand(int id, Action<JsonValue> success, Action<JsonValue> fail) { request = "" + id; onSuccess = success; onFail = fail; }
    public void SetHost(string host) { request += " " + host; }
    public void SetPort(int port) { request += ":" + port; }
    public void AddField(string key, object value) { request += " " + key + "=" + value; }
}
public class SocketManager : Singleton<SocketManager> {
    public SocketNetCommand sent;
    public string GetSLBIPAddress() { return "127.0.0.1"; }
    public int GetSLBPort() { return 8000; }
    public void Send(SocketNetCommand cmd) { sent = cmd; Console.WriteLine(cmd.request); }
}
