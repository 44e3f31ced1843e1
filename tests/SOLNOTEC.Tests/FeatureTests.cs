/*
 * Checks that the panel-lock invoke helper passes its value to an assigned callback and is
 * harmless without one.
 */
using SOLNOTEC.BaseClass.EntityModel;
using Xunit;

namespace SOLNOTEC.Tests
{
    public class FeatureTests
    {
        [Fact]
        public void InvokeHelpersRaiseTheCallbackWithTheValueAndIgnoreAMissingOne()
        {
            var panel = new SOLNOTECControlPanel();
            // Called before any callback exists.
            panel.invokeonIsPanelLocked(true);

            bool? locked = null;
            panel.onIsPanelLocked = v => locked = v;
            panel.invokeonIsPanelLocked(true);
            Assert.True(locked);
        }
    }
}
