/*
 * Checks ToolUtility.Unicode2Chinese: escapes become characters, empty or null input gives empty
 * text, and bad input returns an exception message instead of throwing.
 */
using VIPVideoHunter.Util;
using Xunit;

namespace VIPVideoHunter.Tests
{
    public class ToolUtilityTests
    {
        [Fact]
        public void EscapesBecomeCharacters()
        {
            Assert.Equal("中文", ToolUtility.Unicode2Chinese("\\u4e2d\\u6587"));
        }

        [Fact]
        public void EmptyOrNullGivesEmptyText()
        {
            Assert.Equal("", ToolUtility.Unicode2Chinese(""));
            // Null is handled like empty text and gives "" rather than an exception.
            Assert.Equal("", ToolUtility.Unicode2Chinese(null));
        }

        [Fact]
        public void NonHexTextGivesTheExceptionMessage()
        {
            // "zzzz" is not hexadecimal, so the returned text is a format error message.
            Assert.Contains("not in a correct format", ToolUtility.Unicode2Chinese("\\uzzzz"));
            // Digits after the last escape make a number too large for one character.
            Assert.Equal(new System.OverflowException().Message, ToolUtility.Unicode2Chinese("\\u623f\\u95f41"));
            // Six trailing digits also overflow, and the returned text is the overflow message.
            Assert.Contains("too large or too small", ToolUtility.Unicode2Chinese("\\u623f\\u95f4123456"));
        }
    }
}
