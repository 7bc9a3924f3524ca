/*
 * Checks that every form and user control declared in the program's assembly can be built without
 * throwing, and drives one import form end to end against a workbook the test writes itself. Both
 * tests do their window work inside UiThread.Run and read the results on the test thread once that
 * call returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WF_SQLite.Tests
{
    /// <summary>
    /// Test classes that share the "api" collection run one after another, never in parallel. This
    /// matters because these tests change shared static state such as UiThread.Answer.
    /// </summary>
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
            // The candidates are concrete Control subclasses that are not open generic
            // definitions. GetConstructors returns only public instance constructors, so types
            // with no public one are left out. Sorting by full name keeps the failure list in a
            // stable order.
            var screens = typeof(ConfigUnity).Assembly.GetTypes()
                .Where(t => typeof(Control).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition
                            && t.GetConstructors().Length > 0)
                .OrderBy(t => t.FullName).ToList();
            var failures = new List<string>();
            // Every form is answered with Cancel before any screen is built. Nothing in this test
            // sets the handler back afterwards.
            UiThread.Answer = form => DialogResult.Cancel;
            UiThread.Run(() =>
            {
                foreach (var type in screens)
                {
                    // Takes the constructor with the fewest parameters; for example, a type with
                    // () and (string) is built through (). Among equal counts, the order
                    // reflection reports wins.
                    var ctor = type.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
                    // Each argument is its declared default if it has one. Otherwise a value type
                    // gets its zero value from Activator.CreateInstance (0 for int, Guid.Empty for
                    // Guid) and a reference type gets null.
                    var args = ctor.GetParameters().Select(p => p.HasDefaultValue ? p.DefaultValue
                        : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                    try
                    {
                        // ConstructorInfo.Invoke wraps anything the constructor throws in
                        // TargetInvocationException, so only that exception is caught here. Any
                        // other exception ends the whole test.
                        var screen = (Control)ctor.Invoke(args);
                        // The screen may already have disposed itself during construction; Dispose
                        // is called only if it has not.
                        if (!screen.IsDisposed) screen.Dispose();
                    }
                    catch (TargetInvocationException ex)
                    {
                        failures.Add(type.FullName + ": " + ex.InnerException);
                    }
                }
            });
            // Guards against an empty scan passing vacuously: the reflection filter must have
            // found more than 100 screens.
            Assert.True(screens.Count > 100, "screens found: " + screens.Count);
            // All failures are gathered first and reported in one message, so one broken screen
            // does not hide the others.
            Assert.True(failures.Count == 0, failures.Count + " screens failed:\n" + string.Join("\n", failures));
        }

        /// <summary>
        /// XtraForm_ImportExcelToJson (opened with a workbook's path) reads each sheet's element
        /// properties into _CustomData by "GlobalId:GlobalName", then by sheet name; a row without
        /// GlobalId is skipped.
        /// </summary>
        [Fact]
        public void ImportExcelToJson_ReadsTwoPropertySheets()
        {
            // The "N" format gives 32 hex digits without dashes, so every run writes a fresh file
            // in the temp folder.
            var file = Path.Combine(Path.GetTempPath(), "props_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                // Two sheets, each with one property column. Row 2 carries a GlobalId; row 3
                // leaves column 1 empty and is the row the form must skip.
                foreach (var (name, prop, value) in new[] { ("Kiến trúc", "Vật liệu", "Gạch"), ("Kết cấu", "Mác bê tông", "M300") })
                {
                    var ws = wb.AddWorksheet(name);
                    ws.Cell(1, 1).Value = "GlobalId"; ws.Cell(1, 2).Value = "GlobalName"; ws.Cell(1, 3).Value = prop;
                    ws.Cell(2, 1).Value = "2Xa9"; ws.Cell(2, 2).Value = "Tường"; ws.Cell(2, 3).Value = value;
                    ws.Cell(3, 2).Value = "Không mã"; ws.Cell(3, 3).Value = "bỏ qua";
                }
                // The workbook is saved and disposed before the form opens the file.
                wb.SaveAs(file);
            }
            // Filled inside the UI run and read only after UiThread.Run has returned.
            Dictionary<string, Dictionary<string, Dictionary<string, object>>> read = null;
            UiThread.Run(() =>
            {
                // The path is set in the initializer, before Show, so it is already in place when
                // the form loads.
                var frm = new WF_SQLite.Controls.XtraForm_ImportExcelToJson { filePath = file };
                frm.Show();
                // Pumping after Show lets the form's load work run before the button is clicked.
                UiThread.Pump(200);
                Ui.Get<DevExpress.XtraEditors.SimpleButton>(frm, "sb_ReadExcel").PerformClick();
                // The read ends with the form closing itself, and _CustomData stays readable after
                // disposal.
                Assert.True(frm.IsDisposed);
                read = frm._CustomData;
            });
            // Assert.Single also proves that the row without a GlobalId added nothing.
            var element = Assert.Single(read);
            Assert.Equal("2Xa9:Tường", element.Key);
            // The sheet keys come back in the order the sheets were added to the workbook.
            Assert.Equal(new[] { "Kiến trúc", "Kết cấu" }, element.Value.Keys);
            Assert.Equal("Gạch", element.Value["Kiến trúc"]["Vật liệu"]);
            Assert.Equal("M300", element.Value["Kết cấu"]["Mác bê tông"]);
        }
    }
}
