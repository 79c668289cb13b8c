using UnityEngine;
using LuaFramework;
using Pathfinding;
using DG.Tweening;


/// <summary>
/// Holds no state, and Start and Update are empty, so it adds no per-frame work.
/// </summary>
public class ActorController : Base {

    public ActorController() { 
    
    }

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    private void ActorEvent(string actorAction)
    {

    }
}
