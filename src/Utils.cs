/*
 * Provides a WPF binding converter that substitutes the converter parameter for a null value, plus
 * static helpers. The helpers write prefixed trace messages, queue an action on the application
 * dispatcher without waiting (and do nothing when there is no current application), rethrow an
 * exception that a task returns as its result, flatten an exception chain into one message, and
 * cut strings to a maximum length.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;

namespace G5LauncherSetup
{
    #region Classes
    //=====================================================================
    [ValueConversion(typeof(object), typeof(object))]
    public class NullValueConverter : IValueConverter
    {   //---------------------------------------------------------------------
        /// <summary>
        /// Passes the bound value through unchanged unless it is null, in which case the
        /// ConverterParameter is shown. ConvertBack returns only null.
        /// </summary>
        public object Convert(object _value,
                              Type _targetType,
                              object _parameter,
                              System.Globalization.CultureInfo _culture)
        {   return _value ?? _parameter;
        }
        //---------------------------------------------------------------------
        public object ConvertBack(object _value,
                                  Type _targetType,
                                  object _parameter,
                                  System.Globalization.CultureInfo _culture)
        {   return null;
        }
    }
    #endregion // Classes

    #region Functions
    //=====================================================================
    public class Utils
    {   //---------------------------------------------------------------------
        /// <summary>
        /// Called with no argument, this writes just the prefix.
        /// </summary>
        public static void LogMessage(string _message = "")
        {   Trace.WriteLine("[G5Installer] " + _message);
        }
        //---------------------------------------------------------------------
        public static void DispatchToMain(Action _func)
        {   Application.Current?.Dispatcher.InvokeAsync(_func);
        }
        //---------------------------------------------------------------------
        public static async Task RunTask(Task<Exception> _task)
        {   Exception caught = await _task;
            // The task reports failure through its result instead of faulting, so a null result
            // means success and anything else is thrown to the awaiting caller.
            if (caught != null)
                throw caught;
        }
        //---------------------------------------------------------------------
        public static string GetErrorMessage(Exception _error)
        {   string error = string.Empty;

            // Walks from the outermost exception inward, joining messages with single spaces:
            // outer "A" with inner "B" gives "A B", and a null input gives an empty string.
            for (;   _error != null;
                     _error = _error.InnerException)
            {   if (error.Length > 0)
                    error += " ";
                error += _error.Message;
            }

            return error;
        }
        //---------------------------------------------------------------------
        public static string Truncate(string _string, int _length)
        {   return _string.Substring(0, Math.Min(_string.Length, _length));
        }
    }
    #endregion // Functions
}
