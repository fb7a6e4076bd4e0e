/*
 * Sends per-frame messages through a graph of linked components in dependency order. Nodes with no
 * incoming links start each dispatch from Update and LateUpdate. A node delivers the message to
 * its own GameObject, and forwards it to its outgoing nodes, once Dispatch has been called as many
 * times as it has incoming links.
 */
using UnityEngine;
using System.Collections.Generic;

public class Cascade : MonoBehaviour {
	public List<Cascade> incoming;
	protected List<Cascade> outgoing;

	protected int ready;

	public void Awake () {
		// Built in Awake so that any peer's Start can append to it, whatever order the Start calls
		// run in.
		outgoing = new List<Cascade>();
	}

	public void Start () {
		foreach ( Cascade _c in incoming ) {
			_c.outgoing.Add(this);
		}
	}

	public void Add ( Cascade c ) {
		incoming.Add(c);
		c.outgoing.Add(this);
	}

	public void Remove ( Cascade c ) {
		incoming.Remove(c);
		c.outgoing.Remove(this);
	}

	public void Update () {
		if ( incoming.Count == 0 ) {
			Dispatch("CascadeUpdate");
		}
	}

	public void LateUpdate () {
		if ( incoming.Count == 0 ) {
			Dispatch("CascadeLateUpdate");
		}
	}

	public void OnDestroy () {
		foreach ( Cascade _c in incoming ) {
			_c.outgoing.Remove(this);
		}
		foreach ( Cascade c in outgoing ) {
			c.incoming.Remove(this);
		}

		incoming = new List<Cascade>();
		outgoing = new List<Cascade>();
	}

	public void Dispatch (string message) {
		ready++;
		if ( ready >= incoming.Count) {
			SendMessage( message, SendMessageOptions.DontRequireReceiver );
			foreach ( Cascade c in outgoing ) {
				c.Dispatch(message);
			}
			ready = 0;
		}
	}
}
