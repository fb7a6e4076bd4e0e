/*
 * Fades Shannon's phone-holding pose and the phone model in and out. Start sets both cellphone
 * values to 1, so she begins holding the phone, and sets platform mobility to 0. CellphoneOn and
 * CellphoneOff only set a target. LateUpdate approaches that target at 2 per second, so a full
 * switch takes 0.5 seconds, and eases it into the layer 11 animation weight and the phone's scale.
 */
using UnityEngine;

public class ElkhornMinePortalShannon : MonoBehaviour {
    public Transform cellphone;
    
    protected NavMeshAgent agent;
    
    protected CharacterPlatformMovement platformMovement;
    
    protected AnimationState idleCellphoneState;
    
    protected float cellphoneTime;
    protected float cellphoneTarget;
    
    public void Start() {
        agent = GetComponent<NavMeshAgent>();
        
        cellphoneTarget = cellphoneTime = 1;
        
        platformMovement = GetComponent<CharacterPlatformMovement>();
        platformMovement.mobility = 0;
        
        idleCellphoneState = animation["ElkhornMineShannonIdleCellphone"];
        
        idleCellphoneState.layer = 11;
        idleCellphoneState.speed = platformMovement.idleAnimationSpeed;
    }
    
    public void LateUpdate() {
        cellphoneTime = Mathf.MoveTowards(cellphoneTime, cellphoneTarget, Time.deltaTime * 2);
        idleCellphoneState.weight = Lerp.EaseInOut(0, 1, cellphoneTime, 0, 1);
        
        cellphone.localScale = Vector3.one * Lerp.EaseInOut(0, 1, cellphoneTime, 0.25f, 0);
    }
    
    public void CellphoneOn() {
        cellphoneTarget = 1;
    }
    
    public void CellphoneOff() {
        cellphoneTarget = 0;
    }
}
