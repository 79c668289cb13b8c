/*
 * Carries a message name, an optional body object and an optional type string. The name is fixed
 * at construction, while body and type can be changed afterwards. The shorter constructors chain
 * to the three-argument one and pass null for whatever is left out.
 */
using System;

/// <summary>
/// 消息句柄
/// </summary>
public class Message : IMessage
{

    //. 通知名
    private string m_name;

    //. 通知消息类型
    private string m_type;

    //. 通知消息类（返回类型）
    private object m_body;

    #region 构造函数

    //. 构造函数
    public Message(string name)
        : this(name, null, null)
    { }

    public Message(string name, object body)
        : this(name, body, null)
    { }

    public Message(string name, object body, string type)
    {
        m_name = name;
        m_body = body;
        m_type = type;
    }

    public override string ToString()
    {
        // A null body or type prints as the word null, so the text can be built for any message.
        string msg = "Notification Name: " + Name;
        msg += "\nBody:" + (Body == null ? "null" : Body.ToString());
        msg += "\nType:" + (Type == null ? "null" : Type);
        return msg;
    }

    #endregion 构造函数

    #region 重定义的方法

    //. 通知的消息名
    public virtual string Name
    {
        get { return m_name; }
    }

    //. 通知的消息类型
    public virtual object Body
    {
        get { return m_body; }
        set { this.m_body = value; }
    }

    public virtual string Type
    {
        get { return m_type; }
        set { this.m_type = value; }
    }

    #endregion 重定义的方法
}
