using System;
using System.Reflection;

namespace WF_SQLite.Tests
{
    /// <summary>Reaches a screen's designer fields (its buttons, editors, grids) as a user reaches what they show.</summary>
    public static class Ui
    {
        public static T Get<T>(object screen, string field)
        {
            for (var type = screen.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null) return (T)info.GetValue(screen);
            }
            throw new MissingFieldException(screen.GetType().Name, field);
        }
    }
}
