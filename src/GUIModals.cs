/*
 * Shows a row of clickable action icons with an optional text label above them, attached to a
 * Modal. AddAction instantiates an icon prefab for each named action and keeps it in icons;
 * LateUpdate, while the box renderer is enabled, sizes the box to fit the row and label and then
 * places and tints each icon. Cursor callbacks track which icon is under the cursor and whether
 * the button is held. A completed click sends OnModalAction with the icon's name to that icon's
 * delegate object, and OnModalVisible and OnModalHidden switch the icon and label renderers
 * together.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActionModalIcon
{
	public string name;

	public GameObject gameObject;
	public GameObject delegateObject;
	
	public GUILine guiLine;
}

[RequireComponent(typeof(GUITrigger))]
public class ActionModal : Modal
{
	public string text;
	
	public Color iconColorBase;
	public Color iconColorOver;
	public Color iconColorDown;
	
	public float iconSize = 0.1f;
	public float iconSpacing = 0.025f;
	
	[HideInInspector]
	public List<ActionModalIcon> icons;
	
	protected ActionModalIcon activeIcon;
	protected GUIText label;
	protected float iconWidth;	
	protected bool haveCursorDown = false;
	
	public override void Awake()
	{
		base.Awake();
		
		icons = new List<ActionModalIcon>();
		
		GameObject labelObject = Object.Instantiate(Resources.Load("ActionModalLabel", typeof(GameObject))) as GameObject;
		labelObject.name = "Label";
		label = labelObject.GetComponent<GUIText>();
		labelObject.transform.parent = transform;
		labelObject.transform.localPosition = Vector3.one * 0.5f;
		label.text = text;
	}
	
	public void LateUpdate()
	{
		if (box.renderer.enabled)
		{
			iconColorBase.a = alpha;
			iconColorOver.a = alpha;
			iconColorDown.a = alpha;
			
			Vector2 labelScreenSize;
			Vector2 boundingBoxSize;
			Vector2 screenOffset;
			Vector3 iconScale;
			Vector3 screenPosition;

			// Height over width, in floats: 1080/1920 gives 0.5625.
			float aspect = (Camera.main.pixelHeight / Camera.main.pixelWidth);

			screenPosition = Camera.main.WorldToViewportPoint(transform.position);

			if (text.Length > 0)
			{
				label.enabled = true;
				
				Rect labelPixelRect = label.GetScreenRect(Camera.main);
				// The width becomes a fraction of screen height so it matches the iconSize units:
				// a 192-pixel label at 1920x1080 gives 192/1920/0.5625, about 0.178.
				labelScreenSize.x = labelPixelRect.width / Camera.main.pixelWidth / aspect;
				labelScreenSize.y = labelPixelRect.height / Camera.main.pixelHeight;
			}
			else
			{
				label.enabled = false;
				
				labelScreenSize = Vector2.zero;
			}

			boxSize.y = iconSize + labelScreenSize.y;
			// With three icons of 0.1 and spacing 0.025 the row is 0.3 + 0.05 = 0.35 wide;
			// iconWidth is kept for hit testing in OnCursorOver.
			boxSize.x = iconWidth = (iconSize * icons.Count) + (iconSpacing * (icons.Count - 1));
			
			if (boxSize.x < labelScreenSize.x)
			{
				boxSize.x = labelScreenSize.x;
			}
			
			screenOffset = base.screenOffset;
			
			iconScale = Vector3.one * iconSize / 2;
			
			// Distance from the row center to the first icon's center; for the 0.35 row it is
			// 0.125, so the three icons land at -0.125, 0 and 0.125.
			float iconXBaseOffset = iconWidth / 2 - iconSize / 2;
			
			int row = 0;
			
			foreach(ActionModalIcon icon in icons)
			{
				Color color = icon == activeIcon ? (haveCursorDown ? iconColorDown : iconColorOver) : iconColorBase;

				icon.gameObject.transform.localScale = iconScale;
				
				icon.guiLine.screenOffset = screenOffset;
				icon.guiLine.screenOffset.x += iconSpacing * row + iconSize * row - iconXBaseOffset;
				// Icons move down by half the label height so the label fits above them in the
				// taller box.
				icon.guiLine.screenOffset.y -= labelScreenSize.y / 2;
				
				icon.gameObject.renderer.material.SetColor("_Color", color);

				row++;
			}
			
			if (text.Length > 0)
			{
				Vector2 labelOffset;

				label.transform.position = screenPosition;
				
				label.material.SetColor("_Color", iconColorBase);
				
				labelOffset = label.pixelOffset;
				// Both axes are scaled by pixel height, matching the height-based units used for
				// the box.
				labelOffset.y = (screenOffset.y + padding / 2) * Camera.main.pixelHeight;
				labelOffset.x = screenOffset.x * Camera.main.pixelHeight;
				
				label.pixelOffset = labelOffset;
				label.text = text;
			}
		}
	}
	
	public void AddAction(string name, GameObject delegateObject)
	{
		AddAction(name, Resources.Load("Icon" + name, typeof(GameObject)) as GameObject, delegateObject);
	}
	
	public void AddAction(string name, GameObject iconPrefab, GameObject delegateObject)
	{
		GameObject iconObject = Object.Instantiate(iconPrefab) as GameObject;
		GUILine guiLine = iconObject.GetComponent<GUILine>();
		
		ActionModalIcon icon = new ActionModalIcon();
		
		iconObject.name = name;
		iconObject.transform.parent = transform;
		iconObject.transform.localPosition = Vector3.zero;
		
		// Half of iconSize, the same scale LateUpdate applies every frame.
		iconObject.transform.localScale *= iconSize / 2;
		iconObject.renderer.enabled = visible;
		
		icon.name = name;
		icon.delegateObject = delegateObject;
		
		icon.gameObject = iconObject;
		icon.guiLine = guiLine;
		
		icons.Add(icon);
		
		//make buttons appear manually
		Update();
	}
	
	public void RemoveAction(string name)
	{
		foreach(ActionModalIcon icon in icons)
		{
			if (icon.name == name)
			{
				Object.Destroy(icon.gameObject);
				// The break right after Remove is needed, because continuing a foreach over a
				// changed list throws; only the first icon with a matching name is removed.
				icons.Remove(icon);
				break;
			}
		}
	}
	
	public void ClearActions()
	{
		foreach(ActionModalIcon icon in icons)
		{
			Object.Destroy(icon.gameObject);
		}
		
		icons.Clear();
	}
	
	public void OnCursorOver()
	{
		Vector3 screenPosition;
		float boxAspect = Camera.main.pixelHeight / Camera.main.pixelWidth;

		float activeBoxSize = (iconWidth / 2 + padding) * boxAspect;
		
		screenPosition = Camera.main.WorldToViewportPoint(transform.position);
		
		float activeCursorScreenOffset = Cursor.main.screenPosition.x - (screenPosition.x + screenOffset.x * boxAspect);
		
		// Maps the cursor offset from [-activeBoxSize, activeBoxSize] onto [0, 1] and splits that
		// into icons.Count equal slices: with three icons a centered cursor gives 0.5 / (1/3) =
		// 1.5, index 1. At the right edge the result is 3, which the range check rejects, so the
		// previous activeIcon stays.
		int activeIconIndex = (int)(Mathf.Floor(Mathf.Clamp01(activeCursorScreenOffset / activeBoxSize * 0.5f + 0.5f) / (1f / icons.Count)));
		
		if (activeIconIndex > -1 && activeIconIndex < icons.Count)
		{
			// The hover sound plays only when the icon under the cursor changes.
			if (activeIcon != icons[activeIconIndex])
				AudioManager.PlayClip(AudioManager.instance.optionHoverClip, false, 0.05f);
			
			activeIcon = icons[activeIconIndex];
		}
	}
	
	public override void OnCursorExit()
	{
		base.OnCursorExit();
		// With activeIcon cleared, a later OnCursorUpAsButton does nothing and every icon returns
		// to the base color.
		activeIcon = null;
	}
	
	public void OnCursorDown()
	{
		haveCursorDown = true;
	}
	
	public void OnCursorUp()
	{
		haveCursorDown = false;
	}
	
	public void OnCursorUpAsButton()
	{
		if (activeIcon != null)
		{
			// DontRequireReceiver lets the delegate object lack an OnModalAction handler without
			// an error.
			activeIcon.delegateObject.SendMessage("OnModalAction", activeIcon.name, SendMessageOptions.DontRequireReceiver);
			AudioManager.PlayClip(AudioManager.instance.optionClickClip, false, 0.05f);
		}
	}
	
	public void OnModalVisible()
	{
		foreach(ActionModalIcon icon in icons)
		{
			icon.gameObject.renderer.enabled = true;
		}
		
		label.enabled = text.Length > 0 ? true : false;
	}
	
	public void OnModalHidden()
	{
		foreach(ActionModalIcon icon in icons)
		{
			icon.gameObject.renderer.enabled = false;
		}

		label.enabled = false;
	}
}
