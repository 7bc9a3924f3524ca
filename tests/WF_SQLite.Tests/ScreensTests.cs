using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WF_SQLite.Tests
{
    [Collection("api")]
    public class ScreensTests
    {
        /// <summary>
        /// Every screen of the program (each form and user control it declares) can be built,
        /// with the first-listed constructor fed default arguments.
        /// </summary>
        [Fact]
        public void EveryScreenConstructs()
        {
            var screens = typeof(ConfigUnity).Assembly.GetTypes()
                .Where(t => typeof(Control).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition
                            && t.GetConstructors().Length > 0)
                .OrderBy(t => t.FullName).ToList();
            var failures = new List<string>();
            UiThread.Answer = form => DialogResult.Cancel;
            UiThread.Run(() =>
            {
                foreach (var type in screens)
                {
                    var ctor = type.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
                    var args = ctor.GetParameters().Select(p => p.HasDefaultValue ? p.DefaultValue
                        : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                    try
                    {
                        var screen = (Control)ctor.Invoke(args);
                        if (!screen.IsDisposed) screen.Dispose();
                    }
                    catch (TargetInvocationException ex)
                    {
                        failures.Add(type.FullName + ": " + ex.InnerException);
                    }
                }
            });
            Assert.True(screens.Count > 100, "screens found: " + screens.Count);
            Assert.True(failures.Count == 0, failures.Count + " screens failed:\n" + string.Join("\n", failures));
        }
    }
}
