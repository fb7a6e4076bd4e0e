/*
 * Inspector-editable pairing of a condition string with a conversation text asset.
 */
using UnityEngine;

[System.Serializable]
public class ConditionalConversation {
    public string condition;
    public TextAsset conversationFile;
    public ConditionalConversation() {}
}
