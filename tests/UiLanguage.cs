/*
 * Test helper that fixes the thread's UI culture for the span of a using block, so
 * language-dependent lookups return predictable text.
 */
using System;
using System.Globalization;
using System.Threading;

namespace TorvaDex.Tests
{
    /// <summary>
    /// Sets the current thread's UI language until disposed.
    /// </summary>
    internal sealed class UiLanguage : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the culture that
        /// was in place before the change, and Dispose restores it.
        /// </summary>
        private readonly CultureInfo _previous = Thread.CurrentThread.CurrentUICulture;

        public UiLanguage(string name)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(name);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentUICulture = _previous;
        }
    }
}
