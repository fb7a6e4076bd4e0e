/*
 * Builds a button for each option of a named sub menu and destroys them when another is shown or
 * Clear is called; Awake must run first to create the button list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MenuOption {
    public string text;
    public Action action;

    public MenuOption(string text, Action action) {
        this.text = text;
        this.action = action;
    }
}

public class MenuSet : MonoBehaviour {
    public Dictionary<string, SubMenu> menuMap;
    private List<TextRendererButton> buttons;

    public void Awake() {
        buttons = new List<TextRendererButton>();
    }

    public void ShowSubMenu(string subMenuName) {
        Clear();
        // An unknown name throws KeyNotFoundException after the old buttons are already destroyed.
        SubMenu subMenu = menuMap[subMenuName];

        GameObject buttonGobj;
        TextRendererButton button;

        foreach (MenuOption option in subMenu.options) {
            buttonGobj = Instantiate(GUIManager.instance.dialogTextRendererButtonPrefab) as GameObject;
            button = buttonGobj.GetComponent<TextRendererButton>();

            button.Parse(option.text);
            // Clicking a button runs its option's Action.
            button.clickAction = option.action;
            buttons.Add(button);
            buttonGobj.name = "_menu_option_" + option.text;
        }


        Debug.Log("showing sub menu " + subMenuName);
    }

    public void Clear() {
        foreach (TextRendererButton button in buttons) {
            Destroy(button.gameObject);
        }

        buttons.Clear();
    }
}
