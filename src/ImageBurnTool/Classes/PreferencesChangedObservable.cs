/*
 * Lets subscribers learn of a preferences change: NotifyPreferencesChanged raises
 * PreferencesValueChanged with itself as sender.
 */
using System;

namespace ImageBurnTool.Classes {
    public class PreferencesChangedObservable {
        public event EventHandler PreferencesValueChanged;

        public void NotifyPreferencesChanged() {
            EventHandler handler = PreferencesValueChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
