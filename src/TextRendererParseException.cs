/*
 * Defines an exception type whose three constructors forward an optional message and inner
 * exception to Exception.
 */
using System;

public class TextRendererParseException : Exception {

	public TextRendererParseException() {
	}

	public TextRendererParseException(string message) : base(message) {
	}

	public TextRendererParseException(string message, Exception innerException) : base (message, innerException) {
	}
}
