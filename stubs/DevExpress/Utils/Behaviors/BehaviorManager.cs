// Stand-in for DevExpress (DevExpress.Utils.Behaviors.BehaviorManager): holds no behaviours.
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    /// <summary>
    /// Holds no behaviours here, unlike the DevExpress class.
    /// </summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container)
        {
            container?.Add(this);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
