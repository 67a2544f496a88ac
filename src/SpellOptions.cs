/*
 * Spelling option bit flags, combined with bitwise OR; each member sets one distinct bit.
 */
using System;

namespace EvtaVel
{
	[Flags()]
	public enum SpellOptions
	{
		FirstLetterOnly = 0x1,
		TranslateUnknowWordToInterrogation = 0x2,
		EnableUnicodeLetter = 0x4,
		FirstLetterUpper = 0x10
	}
}
