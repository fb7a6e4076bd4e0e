/*
 * Locks into a conversation whose file is either fixed or taken from the first conditional entry
 * whose condition passes, and ending the conversation releases the action.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class DialogAction : ActorAction {
    public TextAsset conversation;
    public List<ConditionalConversation> conditionalConversationList;
    public Transform dialogPosition;
    public int dialogLineCount;

    public void Start () {
        // Every DialogAction hears end-conversation, but Release only acts for the one its actor
        // holds.
        EventManager.AddEventListener ("end-conversation", () => { Release (); });
    }

    public override bool IsActive {
        get { 
            if (conversation != null) {
                return base.IsActive;
            } else {
                ConditionalConversation conditionalConversation = null;

                // Without a fixed file the action is only offered while some conditional entry
                // passes.
                if (conditionalConversationList != null && conditionalConversationList.Count > 0) {
                    conditionalConversation = conditionalConversationList.Where (
                        ccl => GameStateManager.main.CheckCondition (ccl.condition, true)
                    ).FirstOrDefault ();
                }

                return base.IsActive && conditionalConversation != null;
            }
        }
    }

    public override void OnActionReady () {
        TextAsset toLoad;

        if (conversation != null) {
            toLoad = conversation;
        } else if (conditionalConversationList != null && conditionalConversationList.Count > 0) {
            // Picks the first passing entry again, evaluated at readiness time rather than when
            // the menu was built.
            var conditionalConversation = conditionalConversationList.Where (
                ccl => GameStateManager.main.CheckCondition (ccl.condition, true)
            ).First ();

            toLoad = conditionalConversation.conversationFile;
        } else {
            throw new System.Exception ("No conversation file provided for " + gameObject);
        }

        // if dialogPosition is set, use it. Otherwise, default to actor modal position.
        Vector3 position = dialogPosition ? dialogPosition.position : this.actor.modal.transform.position;
        // The dialog appears 0.25 above dialogPosition or, if none is set, above the modal.
        DialogManager.LoadAndStartConversation (toLoad, position + Vector3.up * 0.25f, dialogLineCount);

        // The cursor stays in screen space until OnActionEnd runs during release.
        Cursor.main.EnterScreenSpace ();
    }

    public override void OnActionEnd () {
        Cursor.main.ExitScreenSpace ();
    }
}
