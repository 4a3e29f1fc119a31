using System;
using Microsoft.VisualStudio.Coverage;
class Calculator
{
    static bool IsOperator(string value)
    {
        if (value == "+" || value == "-" || value == "*" || value == "/")
            return true;
        else
            return false;
    }
    static void Main(string[] args)
    {
        double result;
        if (args.Length > 0)
        {
            if (args.Length == 3)
            {
                if (IsOperator(args[1]) == true)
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
