/*
 * Shows the remote player's figure in a networked session. Initialize instantiates networkPrefab
 * at this pawn's pose, tags it as the network player, copies the spear's materials onto the
 * instance's Spear child and moves that child under the right forearm bone. BroadcastPawnSetup,
 * invoked remotely, takes animation names, a gender and gear IDs, rebuilds the instance the same
 * way and activates the chosen gear. SaveGearData and RestoreGearData keep gear choices in
 * PlayerPrefs. Animation states are pushed onto the front of stateStack, which starts holding
 * IDLE.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;

[Serializable]
public class GenderGear
{
    public GameObject root;
    /// <summary>
    /// Indexed as gear[slot].data[id]; SetGearActive reads slot 0 with gearIDs[0].
    /// </summary>
    public JaggedWearable[] gear;
}

[Serializable]
public class JaggedWearable
{
	public Wearable [] data;
}

public class NetworkPawn : MonoBehaviour
{
    //**
    //General
    //**
	string []animations;
    public GenderGear[] genderModels;
    public int genderID = 0;
    public SpearThruster spear;
    /// <summary>
    /// Three slots. Index 0 is saved as the vest and index 2 as the hat; index 1 is not saved here.
    /// </summary>
    public int[] gearIDs = new int[3];
    
    /// <summary>
    /// Newest state first. SetState only adds, so the list grows by one per call until
    /// ForcedSetState cuts it back to one entry.
    /// </summary>
    public LinkedList<PawnAnimationState> stateStack = 
        new LinkedList<PawnAnimationState>(new PawnAnimationState[1] { PawnAnimationState.IDLE });

    public enum PawnAnimationState : int
    {
        IDLE,
        SWIM,
        SHOOT,
        __END,
    }

    public GameObject networkInstance;
    public GameObject networkPrefab;
	
    void Awake()
    {
    }

    public void RandomAssignAnimation()
    {
		// BroadcastPawnSetup writes indices 0 to 2 of this array, so this must have run, through
		// Initialize, before that RPC arrives.
		animations = new [] {"m_wetsuit_idle", "m_spacesuit_idle", "m_searchlight_idle"};
    }

    /// <summary>
    /// For every object tagged Tags.Gear, finds the child named after the slot-0 item for the
    /// current gender and gearIDs[0], then activates or deactivates it. FindChild returns null when
    /// the child is missing, so every tagged object needs that child.
    /// </summary>
    public void SetGearActive(bool state)
    {
		GameObject [] objs = GameObject.FindGameObjectsWithTag (Tags.Gear);
		string gearName = genderModels[genderID].gear[0].data[gearIDs[0]].name;
		foreach(var obj in objs)
		{
			if(state)
			{
				obj.transform.FindChild(gearName).gameObject.SetActive(true);
			}
			else
			{
				obj.transform.FindChild(gearName).gameObject.SetActive(false);
			}
		}
    }

    public void Initialize()
    {
	    networkInstance = Instantiate(networkPrefab, transform.position, transform.rotation) as GameObject;
	    networkInstance.tag = Tags.NetworkPlayer;
        // The Spear child is looked up by name twice: its materials are set first, then it is
        // reparented, so both the child and the bone path must exist in the prefab.
        networkInstance.transform.FindChild("Spear").renderer.materials = spear.prefab.renderer.materials;
        networkInstance.transform.FindChild("Spear").parent = networkInstance.transform.FindChild("Pelvis/Spine/Spine1/Spine2/RightShoulder/RightArm/RightForeArm");
        RandomAssignAnimation();
    }

    void Update()
    {
        if(networkInstance)
        {
			// Sets Loop wrap mode every frame while an instance exists.
			networkInstance.animation.wrapMode = WrapMode.Loop;
        }
	}

    public void SetState(PawnAnimationState newState)
    {
        stateStack.AddFirst(newState);
    }

    public void ForcedSetState(PawnAnimationState newState)
    {
        stateStack.Clear();
        stateStack.AddFirst(newState);
    }

    /// <summary>
    /// Needs networkInstance to have been created by Initialize or BroadcastPawnSetup.
    /// </summary>
    public void Spawn()
    {
        networkInstance.transform.position = transform.position;
        networkInstance.transform.rotation = transform.rotation;
    }
    public void SaveGearData()
    {
        // save current data
		PlayerPrefs.SetInt("inventory.hat", gearIDs[2]);
		PlayerPrefs.SetInt("inventory.vest", gearIDs[0]);
    }
    public void RestoreGearData()
    {
        // read data from PP
		gearIDs[0] = PlayerPrefs.GetInt ("inventory.vest");
		// GetInt returns 0 for an absent key, so gear that was never saved falls back to ID 0.
		gearIDs[2] = PlayerPrefs.GetInt ("inventory.hat");
    }
       
    [RPC]
    void BroadcastPawnSetup(string idleAnim, string swimAnim, string fireAnim, int gender_id, int[] gear_ids)
    {
        animations[0] = idleAnim;
		animations[1] = swimAnim;
		animations[2] = fireAnim;
		genderID = gender_id;
		// Keeps the received array itself, not a copy of its values.
		gearIDs = gear_ids;

		networkInstance.animation.wrapMode = WrapMode.Loop;
		
		// The spear material comes from this object's Gear component, indexed by the received
		// gender ID.
		spear.prefab.renderer.material = gameObject.GetComponent<Gear>().gear[genderID].material;
		
		// A fresh instance, tagged as the partner's figure, replaces the earlier one.
		Destroy(networkInstance);
		networkInstance = Instantiate(networkPrefab, transform.position, transform.rotation) as GameObject;
		networkInstance.tag = Tags.NetworkPlayer;
		networkInstance.transform.FindChild("Spear").renderer.materials = spear.prefab.renderer.materials;
		networkInstance.transform.FindChild("Spear").parent = networkInstance.transform.FindChild("Pelvis/Spine/Spine1/Spine2/RightShoulder/RightArm/RightForeArm");

		SetGearActive (true);
    }
}
