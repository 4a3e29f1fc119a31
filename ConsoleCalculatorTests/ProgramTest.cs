using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using ConsoleCalculator;

namespace ConsoleCalculatorTests
{
    [TestClass]
    public class ProgramTest
    {
        #region Объект тестового окружения (Свойства и методы)
        /// <summary>
        ///Объект, хранящий набор данных о текущем окружении
        ///для выполнения модульных тестов: определенные поведения
        ///и применяемые атрибуты для написания тестов.
        ///</summary>
        public TestContext TestContext { get; set; }
        #endregion

        /// <summary>
        /// AddTest runs once per CSV row, reading columns p1, p2 and expected. Each value goes
        /// through Convert.ToInt32.
        /// </summary>
        [DeploymentItem("ConsoleCalculatorTests\\CalcData.csv")]
        [DataSource("Microsoft.VisualStudio.TestTools.DataSource.CSV", "|DataDirectory|\\CalcData.csv", "CalcData#csv", DataAccessMethod.Sequential), TestMethod]
        [DeploymentItem("ConsoleCalculator.exe")]

        public void AddTest()
        {
            int param1 = Convert.ToInt32(TestContext.DataRow["p1"]);
            int param2 = Convert.ToInt32(TestContext.DataRow["p2"]);
            int expected = Convert.ToInt32(TestContext.DataRow["expected"]);
            int actual;

            actual = Program_Accessor.Add(param1, param2);
            Assert.AreEqual(expected, actual);

        }

        [TestMethod]
        public void MainTest()
        {
            StringWriter output = new StringWriter();
            // Everything Main prints from here on goes to output, so the assert below compares the
            // exact text, line endings included.
            Console.SetOut(output);

            Program_Accessor.Main(new string[] { "12", "+", "30" });
            Program_Accessor.Main(new string[] { "30", "-", "12" });
            Program_Accessor.Main(new string[] { "6", "*", "7" });
            Program_Accessor.Main(new string[] { "84", "/", "2" });
            // 84 / 2 is the double 42, which prints as "42" with no decimals, like the other three
            // results.
            Assert.AreEqual("Result: 42" + Environment.NewLine
                + "Result: 18" + Environment.NewLine
                + "Result: 42" + Environment.NewLine
                + "Result: 42" + Environment.NewLine, output.ToString());
        }

        [TestMethod]
        public void MainRefusalsTest()
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);

            Program_Accessor.Main(new string[] { "7", "/", "0" });
            Program_Accessor.Main(new string[] { "1", "x", "2" });
            Program_Accessor.Main(new string[] { "one", "+", "2" });
            Program_Accessor.Main(new string[] { "1", "2" });
            Program_Accessor.Main(new string[0]);
            // The "\n" inside this message is part of the text itself; only the
            // Environment.NewLine after it comes from WriteLine. The lines appear in call order:
            // divide by zero, bad operator, non-number, two arguments, no arguments.
            Assert.AreEqual("Can't divide by zero!" + Environment.NewLine
                + "Wrong Enter!!!\n Please Enter double, char, double!!!" + Environment.NewLine
                + "Wrong Enter!!!\n Please Enter double, char, double!!!" + Environment.NewLine
                + "Invalid Number Of Arguments" + Environment.NewLine
                + "Please Enter The Operator With 2 Numbers You Want To Operate With" + Environment.NewLine, output.ToString());
        }

        [TestMethod]
        public void SubtractMultiplyDivideTest()
        {
            Assert.AreEqual(-18, Program_Accessor.Subtract(12, 30));
            Assert.AreEqual(42, Program_Accessor.Multiply(6, 7));
            // The expected 3 relies on integer truncation of 7 / 2.
            Assert.AreEqual(3, Program_Accessor.Divide(7, 2));
        }
    }
}
