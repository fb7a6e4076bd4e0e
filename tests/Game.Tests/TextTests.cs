/*
 * Unit tests for the TextUtils string helpers and for the TextRenderer that splits marked-up text
 * into layers. TextTests checks wrapping, centring, Roman numerals and their range, and
 * interpolation of conditions and variables against game state. TextRendererTests builds one
 * renderer with three layers, for plain, "*" and "_" text, and checks how parsing spreads
 * characters across them and how its wrapping breaks lines.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests {
	public class TextTests : GameStateTest {
		/// <summary>
		/// Lines break at a space once the next word would pass the column count; a newline already
		/// in the text stays, and a word longer than the columns gets a line of its own.
		/// </summary>
		[Theory]
		[InlineData("the quick brown fox", 10, "the quick\nbrown fox")]
		[InlineData("abcd\nef gh", 6, "abcd\nef gh")]
		[InlineData("a incomprehensible b", 5, "a\nincomprehensible\nb")]
		public void WrapText(string text, int columns, string expected) {
			Assert.Equal(expected, TextUtils.WrapText(text, columns));
		}

		/// <summary>
		/// "abc" in width 10 gets 3 spaces each side, 9 characters in all; text wider than the
		/// width is cut to its first width characters.
		/// </summary>
		[Theory]
		[InlineData("abc", 10, "   abc   ")]
		[InlineData("abcdef", 4, "abcd")]
		public void PadToCenter(string text, int width, string expected) {
			Assert.Equal(expected, TextUtils.PadToCenter(text, width));
		}

		/// <summary>
		/// 0 gives N, 1994 is M CM XC IV, and 3999 is the top of the range.
		/// </summary>
		[Theory]
		[InlineData(0, "N")]
		[InlineData(4, "IV")]
		[InlineData(1994, "MCMXCIV")]
		[InlineData(3999, "MMMCMXCIX")]
		public void RomanNumerals(int number, string expected) {
			Assert.Equal(expected, TextUtils.GetRomanNumeral(number));
		}

		[Theory]
		[InlineData(-1)]
		[InlineData(4000)]
		public void RomanNumeralsOutOfRangeThrow(int number) {
			// -1 and 4000 lie just outside 0 to 3999.
			Assert.Throws<ArgumentException>(() => TextUtils.GetRomanNumeral(number));
		}

		[Fact]
		public void InterpolatesConditionsThenVariables() {
			State();
			// The [flag] block keeps its body, whose ${door} then becomes "open", and the [off]
			// block is dropped; ${x} gives 3.
			Assert.Equal("door open, 3!", TextUtils.InterpolateGameVariables("{if}[flag]door ${door}{end}{if}[off]never{end}, ${x}!"));
			// Assert.Throws wants exactly Exception, not a subclass, for an unknown variable.
			Assert.Throws<Exception>(() => TextUtils.InterpolateGameVariables("${nosuch}"));
		}
	}

	public class TextRendererTests : EngineTest {
		private TextRenderer renderer;

		public TextRendererTests() {
			// Layers are set before Awake, whose Remap reads them.
			EngineHost.BuildScene(() => {
				GameObject go = new GameObject("Text");
				renderer = go.AddComponent<TextRenderer>();
				// Order matters: index 0 is plain text and index 1 the "*" layer read by the
				// tests.
				renderer.layers = new List<TextRendererLayer> { Layer(go, ""), Layer(go, "*"), Layer(go, "_") };
			});
		}

		private static TextRendererLayer Layer(GameObject parent, string token) {
			GameObject child = new GameObject("Layer" + token);
			child.transform.parent = parent.transform;
			return new TextRendererLayer { token = token, guiText = child.AddComponent<GUIText>() };
		}

		/// <summary>
		/// Each layer gets the characters in its style and spaces in the others' places, with the
		/// markers taking no column: "a*bc* d" gives plain "a   d" and starred " bc  ". A backslash
		/// makes the next "*" literal, and a newline goes to every layer.
		/// </summary>
		[Theory]
		[InlineData("a*bc* d", "a   d", " bc  ")]
		[InlineData("\\*a*\\**", "*a ", "  *")]
		[InlineData("*a*\nb", " \nb", "a\n ")]
		public void ParseSendsStyledTextToItsLayer(string text, string plain, string starred) {
			renderer.Parse(text);
			Assert.Equal(plain, renderer.layers[0].guiText.text);
			Assert.Equal(starred, renderer.layers[1].guiText.text);
		}

		[Fact]
		public void AWordTooLongForTheLineWrapsBeforeItsNewline() {
			// The space before "defgh" stays at the end of the first line, and the newline already
			// in the text still breaks before "ij".
			Assert.Equal("abc \ndefgh\nij", renderer.Wrap("abc defgh\nij", 5));
		}

		[Fact]
		public void SecondTokenBeforeTheFirstClosesThrows() {
			// "_" opens while "*" is still open.
			Assert.Throws<TextRendererParseException>(() => renderer.Parse("*a_b"));
		}
	}
}
