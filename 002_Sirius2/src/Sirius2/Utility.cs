/*
 * Delays a callback by running a throwaway opacity animation from 1 to 1 over the timeout, so the
 * visible value never changes and only the completion handler matters.
 */
using System;
using Sirius.UI;
using System.ComponentModel;
using System.Windows.Controls;

namespace Sirius2
{
    public class Utility
    {
        private static BackgroundWorker _timeoutWorker;
        public static void SetTimeout(EventHandler function, double timeout)
        {
            AnimationManager.AnimateDouble(new UserControl(), "(UIElement.Opacity)", 1, 1, timeout, AnimationManager.SplineType.Even, function);
        }
    }
}
