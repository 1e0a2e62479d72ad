/*
 * Stores a process-wide URL string and raises a static change event with the property name and new
 * value, but only when an assignment actually changes the stored value.
 */
using System;

namespace GlobalVariablesNamespace
{
    public static class GlobalVariables
    {
        static string _MinCarUrl;
        public static string MinCarUrl
{
    get { return _MinCarUrl; }
    set
    {
        if (SetIfChanged(value, ref _MinCarUrl)){PropertyChanged?.Invoke(nameof(MinCarUrl), value);}
    }
}

        /// <summary>
        /// Returns true only after replacing storedValue. Assigning null over a non-null value
        /// resets it to default, and assigning an equal value, such as the same string twice,
        /// returns false and leaves the stored value as it is.
        /// </summary>
        internal static bool SetIfChanged<T>(T value, ref T storedValue)
{
    if (value == null && storedValue == null) return false;
    if (value == null && storedValue != null) { storedValue = default(T); return true; }
    if (!value.Equals(storedValue)) { storedValue = value; return true; }
    return false;
}

        internal static void SubscribeToPropertyChanged(Action<string, object> callback)
    {
        PropertyChanged += (name, value) => { callback(name, value); };
    }
    /// <summary>
    /// Looks up the named public static property by reflection and raises the event with its
    /// current value; names that match no such property do nothing.
    /// </summary>
    internal static void ForceNotifyPropertyChanged(string propertyName)
    {
        var prop = typeof(GlobalVariables).GetProperty(propertyName, 
            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        if (prop != null)
        {
            PropertyChanged?.Invoke(propertyName, prop.GetValue(null));
        }
    }

        delegate void PropertyChangedHandler(string propertyName, object propertyValue);
        static event PropertyChangedHandler PropertyChanged;

    }
}
