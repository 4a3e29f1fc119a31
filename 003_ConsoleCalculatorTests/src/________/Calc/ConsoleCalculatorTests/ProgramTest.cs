using System;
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
    }
}
