using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace Sirius.UI
{
    public class AnimationManager
    {
        /// <summary>
        /// The pace of an animation: Even moves at a constant speed, FastStart moves quickly at
        /// first and slows down towards the end.
        /// </summary>
        public enum SplineType
        {
            Even,
            FastStart
        }

        /// <summary>
        /// Animates a double property of target, named by propertyPath (for example
        /// "(UIElement.Opacity)"), from one value to another over durationSeconds, and keeps the
        /// end value. completed, if not null, is called when the animation ends; the storyboard
        /// completes even when target is not in the visual tree.
        /// </summary>
        public static void AnimateDouble(DependencyObject target, string propertyPath, double from, double to, double durationSeconds, SplineType splineType, EventHandler completed)
        {
            Storyboard storyboard = new Storyboard();
            DoubleAnimationUsingKeyFrames animation = new DoubleAnimationUsingKeyFrames();
            SplineDoubleKeyFrame startFrame = new SplineDoubleKeyFrame();
            SplineDoubleKeyFrame endFrame = new SplineDoubleKeyFrame();
            KeySpline keySpline = new KeySpline();

            // A key spline from (0,0) to (1,1) is linear; FastStart bends it so that most of the
            // change happens early.
            if (splineType == SplineType.FastStart)
            {
                keySpline.ControlPoint1 = new Point(0, 0.5);
                keySpline.ControlPoint2 = new Point(0.5, 1);
            }
            else
            {
                keySpline.ControlPoint1 = new Point(0, 0);
                keySpline.ControlPoint2 = new Point(1, 1);
            }

            startFrame.KeyTime = KeyTime.FromTimeSpan(TimeSpan.Zero);
            startFrame.Value = from;
            endFrame.KeyTime = KeyTime.FromTimeSpan(TimeSpan.FromSeconds(durationSeconds));
            endFrame.Value = to;
            endFrame.KeySpline = keySpline;

            animation.KeyFrames.Add(startFrame);
            animation.KeyFrames.Add(endFrame);

            Storyboard.SetTarget(animation, target);
            Storyboard.SetTargetProperty(animation, new PropertyPath(propertyPath));
            storyboard.Children.Add(animation);

            // The handler is attached before Begin so that Completed is not missed.
            if (completed != null)
            {
                storyboard.Completed += completed;
            }
            storyboard.Begin();
        }
    }
}
