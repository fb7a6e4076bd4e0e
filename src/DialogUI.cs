/*
 * Renders the conversation in a dialog box that follows a world point: a TextRenderer types out
 * text, TextRendererButton children below it serve as "...", end and option buttons, and Update
 * grows the box and scrolls the text once the line count passes the row limit. DialogManager
 * drives it through ShowDialogUI, DisplayText, DisplaySingleOption, DisplayOptions and
 * HideDialogUI, passing callbacks that run when an animation ends or a button is clicked.
 * UpdateDisplayHeight recomputes line counts and target sizes whenever content changes, and Update
 * applies them every frame. Start must run before any display call, since it creates the box and
 * renderer.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class DialogUI : MonoBehaviour {	
	// Options
	public static float newLineDelay = 0.3f;
	public static float optionDelay = 0.2f;
	private Color optionColor = new Color(0.87f, 0.67f, 0.27f, 1.0f);
	private Color optionHoverColor = new Color(0.0f, 1.0f, 0.53f, 1.0f);
	private int defaultMaxDialogRows = 6;
	/// <summary>
	/// Row limit for the visible box; reset when a conversation opens and only raised afterwards by
	/// Update.
	/// </summary>
	private int maxDialogRows = 6;
	private float textPixelPadding = 32f;
	private float smoothTime = 0.125f;
	
	// Private variables
	private TextRenderer dialogTextRenderer;
	/// <summary>
	/// Lines of echoed option text, set by DialogManager; when positive, that many rows plus one
	/// are reserved in the row limit.
	/// </summary>
	public int lastDialogOptionLines = 0;
	private int currentTextLines = 0;
	/// <summary>
	/// Renderer lines plus button lines, recomputed by UpdateDisplayHeight.
	/// </summary>
	private int totalLineCount = 0;
	private int linesOnScreen;
	private DialogBox dialogBox;
	private List<TextRendererButton> buttons = new List<TextRendererButton>();
	/// <summary>
	/// Only grows during a conversation; reset to 0 after the box is hidden.
	/// </summary>
	private float targetDialogBoxHeight = 0;
	private float dialogBoxHeightDampVelocity;
	private float targetTextOffset = 0;
	private float textOffsetDampVelocity;
	/// <summary>
	/// One less than the sum of all buttons' line counts, as computed in UpdateDisplayHeight.
	/// </summary>
	private int buttonLineCount = 0;
	private Vector3 focalPoint;
	private DialogLine previousLine;
	/// <summary>
	/// One-shot action run on the next click anywhere, then cleared; set by DisplaySingleOption.
	/// </summary>
	private Action clickAnywhereAction;
	
	// Calculated variables
	private Vector2 TextBoxPadding {
		// Converts 32 pixels into fractions of the camera's pixel size, e.g. 0.025 across a
		// 1280-pixel-wide view, so the padding stays 32 pixels at any resolution.
		get {
			return new Vector2 (textPixelPadding / Camera.main.pixelWidth,textPixelPadding / Camera.main.pixelHeight);
		}
	}
	
	// Unity functions
	private void Start () {
		dialogBox = GUIManager.CreateDialogBox();
		dialogBox.Hide();
		
		GameObject dialogTextRendererObject = Instantiate(GUIManager.instance.dialogTextRendererPrefab) as GameObject;
		dialogTextRenderer = dialogTextRendererObject.GetComponent<TextRenderer>();
		dialogTextRenderer.columnWidth = DialogManager.MAX_COLUMNS;
		dialogTextRendererObject.active = false;
	}
	
	private void Update () {
		// Example: 4 text lines, 1 button line and 2 echoed option lines give 4 + 1 + 3 = 8,
		// raising a limit of 6 to 8; the limit never shrinks here.
		maxDialogRows = Math.Max(currentTextLines + buttonLineCount + (lastDialogOptionLines > 0 ? lastDialogOptionLines + 1: 0), maxDialogRows);
		
		// Only while no buttons are shown, each pass trims the renderer, counts one line fewer and
		// lowers the renderer one line height, until at most one line lies beyond the visible
		// rows.
		while (totalLineCount - linesOnScreen > 1 && buttons.Count == 0) {
			dialogTextRenderer.Trim('\n');
			totalLineCount--;
			dialogTextRenderer.transform.position -= new Vector3 (0, dialogTextRenderer.LineHeight, 0);
			targetTextOffset -= dialogTextRenderer.LineHeight;
		}
	
		dialogBox.Height = Mathf.SmoothDamp(dialogBox.Height, targetDialogBoxHeight, ref dialogBoxHeightDampVelocity, smoothTime);
		
		// Once content exceeds the row limit, the text eases toward the padded box top plus the
		// pending offset; if it lags by more than 1.25 lines, a quarter line is added per frame so
		// long scrolls catch up.
		if (totalLineCount > maxDialogRows) {		
			float targetOffset = dialogBox.Top - TextBoxPadding.y + targetTextOffset;
			
			float newOffset = Mathf.SmoothDamp(dialogTextRenderer.transform.position.y, targetOffset, ref textOffsetDampVelocity, smoothTime);
			
			if (targetOffset - newOffset > dialogTextRenderer.LineHeight * 1.25f) {
				newOffset += dialogTextRenderer.LineHeight * 0.25f;
			}
			
			dialogTextRenderer.transform.position = new Vector3(dialogTextRenderer.transform.position.x, newOffset, dialogTextRenderer.transform.position.z);
		} else {
			// Otherwise the text is pinned under the top padding, raised one line when it begins
			// with a newline so no blank first row shows.
			dialogTextRenderer.transform.position = new Vector3(dialogTextRenderer.transform.position.x, dialogBox.Top - TextBoxPadding.y, dialogTextRenderer.transform.position.z);
		
			if (dialogTextRenderer.FirstCharacterIsNewline()) {
				dialogTextRenderer.transform.position += new Vector3 (0, dialogTextRenderer.LineHeight, 0);
			}
		}
		
		dialogTextRenderer.SetClipHeight (dialogBox.Top - TextBoxPadding.y);

		MoveToFocalPoint();
		
		// The pending action is cleared after running, so one click triggers it once.
		if (InputManager.main.CurrentMouseState.justClicked && clickAnywhereAction != null) {
			clickAnywhereAction();
			clickAnywhereAction = null;
		}
	}
	
	// Show/Hide text
	
	public void ShowDialogUI (Vector3 focalPoint, Action onComplete, int lineCount) {
		// A line count of 0 selects the default of 6 rows.
		if (lineCount == 0) {
			maxDialogRows = defaultMaxDialogRows;
		} else {
			maxDialogRows = lineCount;
		}
	
		StartCoroutine(AnimateShowDialogUI(focalPoint, onComplete));
	}
	
	private IEnumerator AnimateShowDialogUI (Vector3 focalPoint, Action onComplete) {
		this.focalPoint = focalPoint;
		
		dialogTextRenderer.Clear();
		
		dialogTextRenderer.gameObject.active = true;
		
		// The box starts one line tall and one renderer line wide plus padding on both sides;
		// Update then grows its height.
		dialogBox.Width = dialogTextRenderer.LineWidth + TextBoxPadding.x * 2;
		dialogBox.Height = dialogTextRenderer.LineHeight + TextBoxPadding.y * 2;
		
		MoveToFocalPoint();
		
		UpdateDisplayHeight();
		
		yield return StartCoroutine(dialogBox.AnimateFadeIn(DialogBox.dialogBoxFadeTime));
		
		// Runs only after the fade-in coroutine completes.
		onComplete();
	}
	
	public void HideDialogUI () {
		StartCoroutine(AnimateHideDialogUI());
	}
	
	/// <summary>
	/// Line counts, target height and text offset are reset only after the fade-out finishes.
	/// </summary>
	private IEnumerator AnimateHideDialogUI () {
		ClearButtons();
	
		dialogTextRenderer.Clear();
		
		dialogTextRenderer.gameObject.active = false;
		
		yield return StartCoroutine(dialogBox.AnimateFadeOut(DialogBox.dialogBoxFadeTime));
		
		totalLineCount = 0;
		linesOnScreen = 0;
		targetDialogBoxHeight = 0;
		targetTextOffset = 0;
	}
	
	// Display text
	
	public void DisplayText (string text, Action onCompleteCallback) {
		// Non-empty text is interpolated, trimmed, wrapped and given a trailing newline; e.g. a
		// two-line wrap becomes "a\nb\n", which the Split below counts as 3.
		if (text != string.Empty) {
			text = TextUtils.InterpolateGameVariables(text);
			text = TextUtils.TrimLines(text);
			text = TextUtils.WrapText(text, DialogManager.MAX_COLUMNS);
			text = text + "\n";
		}
		
		currentTextLines = text.Split('\n').Length;
		StartCoroutine(dialogTextRenderer.AnimateDisplayText(text, UpdateDisplayHeight, onCompleteCallback));
	}
	
	public void DisplayTextInstantly (string text) {
		dialogTextRenderer.Parse(text);
		
		UpdateDisplayHeight();
	}
	
	/// <summary>
	/// With clickAnywhere the callback becomes the one-shot click action and the button gets no
	/// click handler; otherwise only clicking the button runs it.
	/// </summary>
	public void DisplaySingleOption (string label, Action callback, bool clickAnywhere) {		
		Action clickHandler = null;
		
		if (clickAnywhere) {
			clickAnywhereAction = delegate () {
				ClearButtons();
				
				callback();
			};
		} else {
			clickHandler = callback;
		}
		
		ClearButtons();
		buttonLineCount = 1;
		
		GameObject optionButtonObject = Instantiate(GUIManager.instance.dialogTextRendererButtonPrefab) as GameObject;
		TextRendererButton optionButton = optionButtonObject.GetComponent<TextRendererButton>();
		optionButton.columnWidth = DialogManager.MAX_COLUMNS;
		
		optionButton.transform.parent = dialogTextRenderer.transform;
		optionButton.TextColor = optionColor;
		optionButton.HoverColor = optionHoverColor;
	
		// Places the button at the renderer's last line, totalLineCount minus one line heights
		// down but at least one; e.g. 5 lines gives 4 line heights.
		float verticalOffset = -(dialogTextRenderer.LineHeight * Mathf.Max(1, totalLineCount - 1));
	
		optionButton.transform.localPosition = new Vector3(0, verticalOffset, 0);
		
		optionButton.clickAction = clickHandler;
			
		optionButton.Parse(label);
	
		buttons.Add(optionButton);
		
		UpdateDisplayHeight();
	}

	public void DisplayOptions (List<DialogOption> options, Action<DialogOption> optionClickCallback) {		
		StartCoroutine(AnimateDisplayOptions(options, optionClickCallback));
	}
	
	/// <summary>
	/// Options whose condition fails are skipped; each remaining one becomes a button placed below
	/// the previous ones and typed out in turn, with optionDelay between them. Buttons start with
	/// hover colour equal to the normal colour and get click handlers only after all have appeared,
	/// so none can be chosen during the animation.
	/// </summary>
	public IEnumerator AnimateDisplayOptions (List<DialogOption> options, Action<DialogOption> optionClickCallback) {
		ClearButtons();

		int lineOffset = Mathf.Max(1, totalLineCount - 1);
		
		float baseButtonVerticalOffset = dialogTextRenderer.LineHeight * lineOffset;
		
		buttonLineCount = 0;
		
		float buttonOffsetAccum = 0;
	
		List<DialogOption> validOptions = new List<DialogOption>();

		for (int i = 0; i < options.Count; i++) {
			DialogOption option = options[i];

			if (option.condition != null && !GameStateManager.main.CheckCondition(option.condition)) {
				continue;
			}
		
			validOptions.Add(option);
		
			string optionText = option.text;

			if (option.speakerName != null) {
				optionText = "*" + option.speakerName.ToUpper() + "*: " + optionText;
			}

			optionText = TextUtils.InterpolateGameVariables(optionText);
			optionText = TextUtils.WrapText(optionText, DialogManager.MAX_COLUMNS);
			
			GameObject optionButtonObject = Instantiate(GUIManager.instance.dialogTextRendererButtonPrefab) as GameObject;
			TextRendererButton optionButton = optionButtonObject.GetComponent<TextRendererButton>();
			optionButton.columnWidth = DialogManager.MAX_COLUMNS;
		
			optionButton.transform.parent = dialogTextRenderer.transform;
			optionButton.TextColor = optionColor;
			optionButton.HoverColor = optionColor;
			
			float verticalOffset = -(baseButtonVerticalOffset + buttonOffsetAccum);

			optionButton.transform.localPosition = new Vector3(0, verticalOffset, 0);
			
			// The wrapped line count sets how far down the next button goes; e.g. a two-line
			// option pushes the next one two line heights lower.
			int thisButtonLineCount = optionText.Split('\n').Length;
			optionButton.targetLineCount = thisButtonLineCount;
			buttonOffsetAccum += thisButtonLineCount * dialogTextRenderer.LineHeight;

			UpdateDisplayHeight();

			optionButton.GetComponent<GUITrigger>().extents = new Vector2 (dialogBox.Width, dialogTextRenderer.LineHeight);
	
			buttons.Add(optionButton);
			
			yield return StartCoroutine(optionButton.AnimateDisplayText(optionText, UpdateDisplayHeight, null));
			
			// The delay test uses the full option count, so a wait still follows the last shown
			// option when later ones were skipped.
			if (i < options.Count - 1) {
				yield return new WaitForSeconds(optionDelay);
			}
		}
	
		// validOptions and buttons share indices because both are appended together for each shown
		// option.
		for (int i = 0; i < validOptions.Count; i++) {
			if (i >= buttons.Count) {
				continue;
			}

			AssignClickCallback (buttons[i], optionClickCallback, validOptions[i]);
			buttons[i].HoverColor = optionHoverColor;
		}

		UpdateDisplayHeight();
	}
	
	// Private functions
	
	private void ClearButtons () {
		foreach (TextRendererButton button in buttons) {
			Destroy(button.gameObject);
		}
		
		buttons.Clear();
		buttonLineCount = 0;
	}
	
	/// <summary>
	/// Example: 8 renderer lines, buttons of 1 and 2 lines (buttonLineCount 2) and a 6-row limit
	/// give a total of 10, 6 lines on screen and a target offset of 4 line heights.
	/// </summary>
	private void UpdateDisplayHeight () {
		buttonLineCount = 0;

		foreach (TextRendererButton button in buttons) {
			buttonLineCount += button.targetLineCount;
		}
		
		buttonLineCount = Mathf.Max(0, buttonLineCount - 1);
	
		totalLineCount = dialogTextRenderer.LineCount;
		totalLineCount += Math.Max(0, buttonLineCount);
		
		linesOnScreen = Mathf.Clamp(totalLineCount, 0, maxDialogRows);
		
		float newHeight = linesOnScreen * dialogTextRenderer.LineHeight + TextBoxPadding.y * 2;
		
		// The target height only increases, so the box does not shrink when content gets shorter.
		if (targetDialogBoxHeight < newHeight ) {
			targetDialogBoxHeight = newHeight;
		}
		
		targetTextOffset = Mathf.Max(0,(totalLineCount - linesOnScreen) * dialogTextRenderer.LineHeight);
	}
	
	private void MoveToFocalPoint () {
		dialogBox.SetPositionFromWorld(focalPoint);
		// Only x is set here; y is left to the scrolling in Update.
		dialogTextRenderer.transform.position = new Vector3(dialogBox.Left + TextBoxPadding.x, dialogTextRenderer.transform.position.y, dialogTextRenderer.transform.position.z);
	}
	
	private void AssignClickCallback (TextRendererButton optionButton, Action<DialogOption> optionClickCallback, DialogOption option) {
		// Clicking removes all buttons first; an option built with its own click action runs that
		// instead of the selection callback.
		optionButton.clickAction = delegate () {
			ClearButtons();
			
			if (option.clickAction != null) {
				option.clickAction();
			} else if (optionClickCallback != null) {
				optionClickCallback(option);
			}
		};
	}
}
