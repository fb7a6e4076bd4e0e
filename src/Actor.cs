/*
 * Shows a floating action menu over an interactive object and turns a chosen entry into a locked
 * action. Awake builds the modal. Update keeps it placed, labelled, and shown or hidden, and
 * consumes an action name queued by Trigger or OnModalAction only while the player is inside the
 * trigger. The static fields current, dirty and suppressAll are shared by every Actor: current
 * hides all modals while any action is locked, and dirty makes every Actor rebuild its actions in
 * one frame before LateUpdate clears it. Release, called by the locked ActorAction when it
 * finishes, undoes the lock and schedules that rebuild.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class ActorLabel {
    public string condition;
    public string text;
}

public class Actor : MonoBehaviour {
    public static Actor current;
    public static bool suppressAll;
    public static bool dirty;

    public GameObject modalPrefab;
    public List<ActorLabel> labels;
    public Transform follow;
    public Renderer bounds;
    /// <summary>
    /// Copied onto every Primitive under the modal in Awake; -1 sets all bits.
    /// </summary>
    public int mask = -1;

    // auto created
    [HideInInspector]
    public ActionModal modal;

    // internal
    [HideInInspector]
    public ActorAction activeAction;

    [HideInInspector]
    public bool havePlayer;

    [HideInInspector]
    public bool haveMarker;

    [HideInInspector]
    public bool modalEnabled;

    [HideInInspector]
    public bool suppress;

    /// <summary>
    /// Set by Trigger or OnModalAction and cleared at the end of every Update, so a request made
    /// while the player is outside the trigger is dropped, not deferred.
    /// </summary>
    protected bool pendingAction;
    protected string pendingActionName;
    /// <summary>
    /// Raised by Release and turned into the shared dirty flag on the next physics step, so every
    /// Actor refreshes after an action ends.
    /// </summary>
    protected bool fixedDirty;


    public void Awake() {
        GameObject modalObj;

        if (modalPrefab != null) {
            modalObj = (GameObject)Object.Instantiate(modalPrefab);
        } else {
            // Without a prefab the modal is loaded from a resource named ActionModal, which must
            // be a GameObject for the cast to succeed.
            modalObj = (GameObject)Object.Instantiate(Resources.Load("ActionModal", typeof(GameObject)));
        }

        modalObj.name = "ActionModal";
        modalObj.transform.parent = transform;
        modalObj.transform.position = transform.position;
        modal = modalObj.GetComponent<ActionModal>();

        foreach (Primitive primitive in modalObj.GetComponentsInChildren<Primitive>()) {
            primitive.mask = mask;
        }
    }

    public void Start() {
        SetActions();
    }

    public void Update() {
        Bounds bbox;
        Vector3 offset = Vector3.zero;

        if (follow) {
            transform.position = follow.position;
        }

        if (dirty) {
            SetActions();

            // After a rebuild the modal is shown again only if the player is here, nothing is
            // locked and at least one action survived.
            if (havePlayer && !activeAction && modal.icons.Count > 0) {
                modalEnabled = true;
            }
        }

        if (bounds) {
            // position near top and to the side
            switch (modal.placement) {
            case ModalPlacement.Above:
                offset = Vector3.up;
                break;
            case ModalPlacement.Below:
                offset = -Vector3.up;
                break;
            case ModalPlacement.Right:
                offset = Vector3.right;
                break;
            case ModalPlacement.Left:
                offset = -Vector3.right;
                break;

            }

            // The direction is taken in camera space so Above stays above on screen, then each
            // axis is scaled by the half-size plus 0.25; for extents (1, 2, 1), Above and an
            // unrotated camera, the modal sits at the centre plus (0, 2.25, 0).
            offset = Camera.main.transform.TransformDirection(offset);
            bbox = bounds.bounds;

            offset.x *= bbox.extents.x + 0.25f;
            offset.y *= bbox.extents.y + 0.25f;
            offset.z *= bbox.extents.z + 0.25f;
            modal.transform.position = bbox.center + offset;
        }

        modal.text = GetLabelText();

        // only allow pending action if player is nearby
        if (pendingAction && havePlayer) {
            ActorAction[] availableActions = GetComponents<ActorAction>();
            // The first ActorAction whose action string matches is locked; with no match the
            // request is simply dropped.
            foreach (ActorAction a in availableActions) {
                if (a.action == pendingActionName) {
                    EventManager.TriggerEvent ("actor-lock");
                    modalEnabled = false;
                    activeAction = a;
                    activeAction.enabled = true;
                    activeAction.Lock();
                    current = this;
                    SendMessage("OnActionLock", activeAction.action, SendMessageOptions.DontRequireReceiver);
                    break;
                }
            }
        }

        if (suppress || suppressAll) {
            modal.visible = false;
        } else {
            // While any Actor holds an action, current is non-null and every modal is hidden.
            if (current == null) {
                if (modalEnabled && !modal.visible) {
                    modal.visible = true;
                } else if (!modalEnabled && modal.visible) {
                    modal.visible= false;
                }
            } else {
                modal.visible = false;
            }
        }

        pendingAction = false;
        pendingActionName = null;
    }

    public void LateUpdate() {
        // Runs after all Updates, so a dirty flag raised in FixedUpdate is seen by every Actor for
        // one frame only.
        dirty = false;
    }

    public void FixedUpdate() {
        // Cleared each physics step and set again by OnTriggerStay while a Marker-tagged collider
        // overlaps.
        haveMarker = false;

        if (fixedDirty) {
            fixedDirty = false;
            dirty = true;
        }
    }

    public void Trigger(string action) {
        pendingAction = true;
        pendingActionName = action;
    }

    public void Release() {
        // Does nothing when no action is locked.
        if (activeAction) {
            SendMessage("OnActionRelease", activeAction.action, SendMessageOptions.DontRequireReceiver);
            activeAction.enabled = false;
            activeAction = null;

            if (current == this) {
                current = null;
            }

            // Actions are rebuilt before the icon count is checked, so the modal reopens only with
            // icons to show.
            SetActions();

            if (havePlayer && !modalEnabled && modal.icons.Count > 0) {
                modalEnabled = true;
            }

            fixedDirty = true;

            EventManager.TriggerEvent("actor-release");
        }
    }

    public void OnTriggerStay(Collider other) {
        if (enabled && other.tag == "Marker") {
            haveMarker = true;
        }
    }

    public void OnTriggerEnter(Collider other) {
        if (enabled && other.tag == "Player") {
            // Actions are rebuilt before havePlayer is set so the icon count checked below is
            // current.
            SetActions();
            havePlayer = true;

            if (!activeAction && modal.icons.Count > 0) {
                modalEnabled = true;
            }
        }
    }

    public void OnTriggerExit(Collider other) {
        if (enabled && other.tag == "Player") {
            havePlayer = false;

            if (!activeAction) {
                modalEnabled = false;
            }
        }
    }

    public void OnModalAction(string action) {
        pendingAction = true;
        pendingActionName = action;
    }

    public void SetActions() {
        ActorAction[] available;

        modal.ClearActions();
        available = GetComponents<ActorAction>();

        foreach (ActorAction a in available) {
            if (a.IsActive) {
                // other actions inactive
                if (!activeAction == (bool)a) {
                    a.enabled = false;
                }

                modal.AddAction(a.action, a.icon, gameObject);
            }
        }
    }

    protected string GetLabelText() {
        foreach (ActorLabel label in labels) {
            // Labels are checked in list order; the first with an empty or passing condition
            // supplies the text, and none yields an empty string.
            if (label.condition == string.Empty || GameStateManager.main.CheckCondition(label.condition)) {
                return TextUtils.InterpolateGameVariables(label.text);
            }
        }

        return string.Empty;
    }
}
