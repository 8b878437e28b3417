using System;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Tags a screen with its code in the screen list (e.g. "18.06.002.013").
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FormsAttribute : Attribute
    {
        public string Forms { get; }

        public FormsAttribute(string forms)
        {
            Forms = forms;
        }
    }
}
