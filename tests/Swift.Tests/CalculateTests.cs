/*
 * Runs the calculator's Main end to end by replacing console input with scripted lines (two
 * numbers, then an operation name) and capturing everything printed. Each test then checks the
 * captured text for results, messages or prompts.
 */
using System;
using System.IO;
using Csharp;
using Xunit;

namespace Swift.Tests
{
    public class CalculateTests
    {
        /// <summary>
        /// Run swaps the process-wide console streams and does not restore them; it reads the
        /// output only after Main returns.
        /// </summary>
        static string Run(string input)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            Calculate.Main(new string[0]);
            return output.ToString();
        }

        [Theory]
        [InlineData("Add", "The Add of 2 numbers is : 10")]
        [InlineData("Subtract", "The Sub of 2 numbers is: 6")]
        [InlineData("Multiply", "The Mul of 2 numbers is: 16")]
        [InlineData("Divide", "The Divi of 2 numbers is: 4")]
        public void EachOperationPrintsItsResult(string operation, string result)
        {
            Assert.Contains(result, Run("8\n2\n" + operation + "\n"));
        }

        [Fact]
        public void UnknownOperationIsAskedForAgain()
        {
            string output = Run("8\n2\nPower\nAdd\n");
            // Splitting on the prompt yields one more piece than there are prompts, so two prompts
            // means "Power" was rejected once before "Add" was accepted.
            Assert.Equal(2, output.Split("Operation : ").Length - 1);
            Assert.Contains("The Add of 2 numbers is : 10", output);
        }

        [Fact]
        public void DivideByZeroPrintsMessageAndNoResult()
        {
            string output = Run("8\n0\nDivide\n");
            Assert.Contains("Cannot divide by Zero value!", output);
            Assert.DoesNotContain("The Divi", output);
        }

        [Fact]
        public void UnparsedNumberPrintsErrorAndAsksNoOperation()
        {
            string output = Run("x\n2\n");
            Assert.Contains("The input string 'x' was not in a correct format.", output);
            // If the first number cannot be parsed, no operation prompt may follow.
            Assert.DoesNotContain("Operation", output);
        }
    }
}
