/*
 * Reads two whole numbers and an operation name from the console, then prints their sum,
 * difference, product or truncated quotient. A flag set only after both numbers parse gates the
 * rest, so a malformed number prints the parse error and the program ends without asking for an
 * operation.
 */
using System;

namespace Csharp
{
    public class Calculate
    {
        public static void Main(string[] args)
        {
            Console.Write("Number1: ");
            string inputNum1 = Console.ReadLine();
            Console.Write("Number2: ");
            string inputNum2 = Console.ReadLine();
            bool inputVar = false;
            int num1 = 0;
            int num2 = 0;
            try
            {
                // Parsing as short keeps each value within -32768..32767, so even the largest
                // product, -32768 times -32768 = 1,073,741,824, fits in int.
                num1 = short.Parse(inputNum1);
                num2 = short.Parse(inputNum2);
                inputVar = true;
            }
            catch (FormatException ex)
            {
                Console.WriteLine(ex.Message);
            }
            if (inputVar)
            {
                string operation;
                do
                {
                    Console.WriteLine("You can input Add/Subtract/Multiply/Divide");
                    Console.WriteLine("Operation : ");
                    operation = Console.ReadLine();
                }
                // The comparison is case-sensitive, so "add" prompts again and only the four exact
                // names leave the loop.
                while (!operation.Equals("Add")
                    && !operation.Equals("Subtract")
                    && !operation.Equals("Multiply")
                    && !operation.Equals("Divide"));
                switch (operation)
                {
                    case "Add":
                        Console.WriteLine("The Add of 2 numbers is : {0}", num1 + num2);
                        break;
                    case "Subtract":
                        Console.WriteLine("The Sub of 2 numbers is: {0}", num1 - num2);
                        break;
                    case "Multiply":
                        Console.WriteLine("The Mul of 2 numbers is: {0}", num1 * num2);
                        break;
                    case "Divide":
                        // Integer division truncates toward zero, so 7 / 2 prints 3 and -7 / 2
                        // prints -3.
                        if (num2 == 0)
                            Console.WriteLine("Cannot divide by Zero value!");
                        else
                            Console.WriteLine("The Divi of 2 numbers is: {0}", num1 / num2);
                        break;
                }
            }
        }
    }
}
