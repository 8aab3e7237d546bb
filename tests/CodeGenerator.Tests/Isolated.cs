using System;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// Runs a test's body in an application domain of its own: the add-in tree and the engine services are static,
    /// so each test starts the core afresh. The body must not capture locals; its argument crosses instead.
    /// </summary>
    internal static class Isolated
    {
        public static void Run(Action body)
        {
            Run(body, action => action());
        }

        public static void Run<T>(T argument, Action<T> body)
        {
            AppDomain domain = AppDomain.CreateDomain("test", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData("argument", argument);
                domain.SetData("body", body);
                domain.DoCallBack(Invoke<T>);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void Invoke<T>()
        {
            try
            {
                ((Action<T>)AppDomain.CurrentDomain.GetData("body"))((T)AppDomain.CurrentDomain.GetData("argument"));
            }
            catch (Exception e)
            {
                // the assertion exceptions don't cross domains: their text does
                throw new Exception(e.ToString());
            }
        }
    }
}
