/*
 * Tests a console program by invoking its non-public static Main through reflection while console
 * output is captured, then checks the counting lines plus a fixed trailer.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace myConsole.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Each test expects this trailer after any count lines.
        /// </summary>
        const string Fixed = "<- crc: 5993\n<- cou: 0x0000cd 205\n\n-> crc: 0x5993\n-> cou: 0x01F2E4\n";

        static string Run(params string[] args)
        {
            var main = Type.GetType("myConsole.Program, myConsole")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            var output = new StringWriter();
            var original = Console.Out;
            Console.SetOut(output);
            try
            {
                main.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(original);
            }
            // Converts Windows line endings so the expected strings match on every platform.
            return output.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void CountsToTheGivenLimit()
        {
            Assert.Equal("1\n2\n3\n" + Fixed, Run("3"));
        }

        [Fact]
        public void CountsToFiveWithNoArgument()
        {
            Assert.Equal("1\n2\n3\n4\n5\n" + Fixed, Run());
        }

        [Fact]
        public void CountsNothingForANonNumericArgument()
        {
            // A non-numeric argument gives no count lines, only the trailer.
            Assert.Equal(Fixed, Run("abc"));
        }
    }
}
