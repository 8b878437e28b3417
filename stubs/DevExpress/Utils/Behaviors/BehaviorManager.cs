// Stand-in for the DevExpress WinForms suite (DevExpress.Utils.Behaviors): keeps the behaviours attached to each target.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public class Behavior
    {
        public object Target { get; internal set; }
    }

    public class BehaviorManager : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly List<Behavior> behaviors = new List<Behavior>();
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }

        /// <summary>
        /// The behaviour is only listed and never acts on its target, unlike the library, where an
        /// attached behaviour handles the target control's events.
        /// </summary>
        public void Attach<T>(object target, Action<T> init) where T : Behavior, new()
        {
            var b = new T { Target = target };
            init?.Invoke(b);
            behaviors.Add(b);
        }

        public void Detach<T>(object target) where T : Behavior
        {
            behaviors.RemoveAll(b => b is T && ReferenceEquals(b.Target, target));
        }

        protected override void Dispose(bool disposing) { behaviors.Clear(); base.Dispose(disposing); }
    }
}
