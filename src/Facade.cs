using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Framework facade: runs the command registered for a message and keeps the managers, which all
/// live as components on one "GameManager" object that survives scene loads.
/// </summary>
public class Facade
{
    private Dictionary<string, Type> m_Commands = new Dictionary<string, Type>();
    private Dictionary<string, object> m_Managers = new Dictionary<string, object>();
    private Dictionary<string, List<IView>> m_Views = new Dictionary<string, List<IView>>();
    private GameObject m_GameManager;

    protected Facade()
    {
        InitFramework();
    }

    protected virtual void InitFramework()
    {
    }

    public virtual void RegisterCommand(string commandName, Type commandType)
    {
        m_Commands[commandName] = commandType;
    }

    public void RemoveMultiCommand(params string[] commandName)
    {
        foreach (string name in commandName)
        {
            m_Commands.Remove(name);
        }
    }

    /// <summary>
    /// Runs a new instance of the command registered under the message name; a message no command
    /// handles goes to the views registered for it.
    /// </summary>
    public void SendMessageCommand(string message, object body = null)
    {
        Type commandType;
        List<IView> views;
        if (m_Commands.TryGetValue(message, out commandType))
        {
            ICommand command = (ICommand)Activator.CreateInstance(commandType);
            command.Execute(new Message(message, body));
        }
        else if (m_Views.TryGetValue(message, out views))
        {
            foreach (IView view in views.ToArray())
            {
                view.OnMessage(new Message(message, body));
            }
        }
    }

    public void RegisterMessage(IView view, List<string> messages)
    {
        foreach (string message in messages)
        {
            if (!m_Views.ContainsKey(message)) m_Views[message] = new List<IView>();
            if (!m_Views[message].Contains(view)) m_Views[message].Add(view);
        }
    }

    public void RemoveMessage(IView view, List<string> messages)
    {
        foreach (string message in messages)
        {
            if (m_Views.ContainsKey(message)) m_Views[message].Remove(view);
        }
    }

    private GameObject AppGameManager
    {
        get
        {
            if (m_GameManager == null)
            {
                m_GameManager = GameObject.Find("GameManager");
                if (m_GameManager == null)
                {
                    m_GameManager = new GameObject("GameManager");
                }
                GameObject.DontDestroyOnLoad(m_GameManager);
            }
            return m_GameManager;
        }
    }

    /// <summary>
    /// Adds the manager under its name once; a later call with the same name returns it.
    /// </summary>
    public T AddManager<T>(string typeName) where T : Component
    {
        object result;
        if (m_Managers.TryGetValue(typeName, out result) && (result as T) != null)
        {
            return (T)result;
        }
        T c = AppGameManager.AddComponent<T>();
        m_Managers[typeName] = c;
        return c;
    }

    public T GetManager<T>(string typeName) where T : class
    {
        object result;
        m_Managers.TryGetValue(typeName, out result);
        return result as T;
    }
}
