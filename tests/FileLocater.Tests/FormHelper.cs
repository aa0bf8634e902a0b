using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

// The forms share one display and one settings file, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace FileLocater.Tests {
    /// <summary>
    /// Reaches a form's designer controls and runs its message loop, as a user's clicks would.
    /// </summary>
    static class FormHelper {
        public static T Get<T>(object form, string name) {
            FieldInfo field = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            return (T)field.GetValue(form);
        }

        public static bool PumpUntil(Func<bool> done) {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done()) {
                if (watch.ElapsedMilliseconds > 20000) {
                    return false;
                }
                Application.DoEvents();
            }
            return true;
        }
    }
}
