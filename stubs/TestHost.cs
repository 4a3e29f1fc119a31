// A plain stand-in for Visual Studio's test host, which is not to be had here; the MSTest adapter
// would read a CSV data source only through Windows' Jet OLE DB provider. It runs each [TestMethod]
// of this assembly's [TestClass] types, once for each row of the CSV file its [DataSource] names.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;

/// <summary>
/// Hands each new test instance a context that carries one CSV row, or null when the method names
/// no data source; its other members do nothing or give null.
/// </summary>
class TestHost : TestContext
{
    private DataRow m_dataRow;

    public TestHost(DataRow dataRow)
    {
        m_dataRow = dataRow;
    }

    public override DataRow DataRow
    {
        get
        {
            return m_dataRow;
        }
    }

    public override DbConnection DataConnection
    {
        get
        {
            return null;
        }
    }

    public override IDictionary Properties
    {
        get
        {
            // Gives null here, whereas MSTest fills this dictionary with properties of the running
            // test.
            return null;
        }
    }

    public override void AddResultFile(string fileName)
    {
    }

    public override void BeginTimer(string timerName)
    {
    }

    public override void EndTimer(string timerName)
    {
    }

    /// <summary>
    /// Output is thrown away here; MSTest keeps it with the test's result.
    /// </summary>
    public override void WriteLine(string format, params object[] args)
    {
    }

    static DataRow[] ReadRows(string path)
    {
        string[] lines = File.ReadAllLines(path);
        DataTable table = new DataTable();
        foreach (string column in lines[0].Split(','))
        {
            table.Columns.Add(column);
        }
        for (int i = 1; i < lines.Length; i++)
        {
            table.Rows.Add(lines[i].Split(','));
        }
        return table.Select();
    }

    static int Main()
    {
        int passed = 0;
        int failed = 0;
        foreach (Type type in typeof(TestHost).Assembly.GetTypes())
        {
            if (!type.IsDefined(typeof(TestClassAttribute), false))
            {
                continue;
            }
            foreach (MethodInfo method in type.GetMethods())
            {
                if (!method.IsDefined(typeof(TestMethodAttribute), false))
                {
                    continue;
                }
                DataRow[] rows = new DataRow[] { null };
                DataSourceAttribute source = (DataSourceAttribute)Attribute.GetCustomAttribute(method, typeof(DataSourceAttribute));
                if (source != null)
                {
                    rows = ReadRows(source.ConnectionString.Replace("|DataDirectory|", AppContext.BaseDirectory).Replace('\\', '/'));
                }
                foreach (DataRow row in rows)
                {
                    TextWriter output = Console.Out;
                    Exception failure = null;
                    try
                    {
                        object test = Activator.CreateInstance(type);
                        type.GetProperty("TestContext").SetValue(test, new TestHost(row));
                        method.Invoke(test, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        failure = e.InnerException;
                    }
                    Console.SetOut(output);
                    if (failure == null)
                    {
                        passed++;
                    }
                    else
                    {
                        failed++;
                        Console.WriteLine(method.Name + ": " + failure.Message);
                    }
                }
            }
        }
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed == 0 ? 0 : 1;
    }
}
