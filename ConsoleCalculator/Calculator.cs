/*
 * Runs a command-line calculator that expects exactly three arguments (number, operator, number),
 * checks them, computes the answer in double precision and prints either "Result: " with the value
 * or one of several error messages. Main does all the work itself; the int helper methods are
 * separate from that path.
 */
using System;
using Microsoft.VisualStudio.Coverage;
namespace ConsoleCalculator;
class Program
{
    /// <summary>
    /// Requires an exact string match, so "x", "+ " or "++" are rejected.
    /// </summary>
    static bool IsOperator(string value)
    {
        if (value == "+" || value == "-" || value == "*" || value == "/")
            return true;
        else
            return false;
    }
    static int Add(int p1, int p2)
    {
        return p1 + p2;
    }
    static int Subtract(int p1, int p2)
    {
        return p1 - p2;
    }
    static int Multiply(int p1, int p2)
    {
        // With int operands, results beyond the int range wrap around in the default unchecked
        // context rather than throwing.
        return p1 * p2;
    }
    static int Divide(int p1, int p2)
    {
        // Integer division truncates toward zero (7 / 2 gives 3) and throws DivideByZeroException
        // when p2 is 0.
        return p1 / p2;
    }
    static void Main(string[] args)
    {
        double result;
        if (args.Length > 0)
        {
            // For example, "1 + 2 3" has four arguments and gets the argument-count message.
            if (args.Length == 3)
            {
                if (IsOperator(args[1]) == true && double.TryParse(args[0], out result) && double.TryParse(args[2], out result))
                {
                    switch (args[1])
                    {
                        case "+":
                            result = Convert.ToDouble(args[0]) + Convert.ToDouble(args[2]);
                            Console.WriteLine("Result: " + result);
                            break;
                        case "-":
                            result = Convert.ToDouble(args[0]) - Convert.ToDouble(args[2]);
                            Console.WriteLine("Result: " + result);
                            break;
                        case "*":
                            result = Convert.ToDouble(args[0]) * Convert.ToDouble(args[2]);
                            Console.WriteLine("Result: " + result);
                            break;
                        case "/":
                            // The check is on the parsed value, so "0", "0.0" and "-0" all print
                            // the zero message; a double division would otherwise give infinity
                            // instead of throwing.
                            if (Convert.ToDouble(args[2]) != 0)
                            {
                                result = Convert.ToDouble(args[0]) / Convert.ToDouble(args[2]);
                                Console.WriteLine("Result: " + result);
                            }
                            else
                                Console.WriteLine("Can't divide by zero!");
                            break;
                    }
                }
                else
                    Console.WriteLine("Wrong Enter!!!\n Please Enter double, char, double!!!");
            }
            else
                Console.WriteLine("Invalid Number Of Arguments");
        }
        else
        {
            Console.WriteLine("Please Enter The Operator With 2 Numbers You Want To Operate With");
        }
    }
}
