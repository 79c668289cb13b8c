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
    /// Runs a new instance of the command registered under the message name, if there is one.
    /// </summary>
    public void SendMessageCommand(string message, object body = null)
    {
        Type commandType;
        if (m_Commands.TryGetValue(message, out commandType))
        {
            ICommand command = (ICommand)Activator.CreateInstance(commandType);
            command.Execute(new Message(message, body));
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
