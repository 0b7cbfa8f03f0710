/*
 * Provides page transformers and a colour blender for an intro screen. Each transformer's
 * TransformPage takes a page view and a float position, then sets translation, pivot, rotation or
 * scale on that page. It picks a rule by whether the position is at most 0, between 0 and 1, or
 * above 1. ColorTransformer blends two colours channel by channel at a given progress. None of
 * these classes holds fields, so one instance can serve every page.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AppIntroAlias = Android.Support.V4.App.Fragment;
using AppIntro.Interfaces;
using Android.Graphics;
using MibeNix.Droid;

namespace AppIntro
{
    public enum TransformType
    {
        Fade,
        Flow,
        Depth,
        Zoom,
        Slide,
        Background
    }

    public class ColorTransformer : Java.Lang.Object, IColorTransformable
    {
        public ColorTransformer()
        {
        }

        /// <summary>
        /// Interpolates red, green and blue linearly: each channel is c1 + (c2 − c1) × progress,
        /// truncated to int. For red going from 200 to 100 at progress 0.25, that is 200 + (−100 ×
        /// 0.25) = 175. Progress 0 returns color1's channels and 1 returns color2's. Alpha is not
        /// carried over, because the three-argument Color is opaque.
        /// </summary>
        public Color ApplyTransformation(Color color1, Color color2, float progress)
        {
            int r1 = Color.GetRedComponent(color1);
            int g1 = Color.GetGreenComponent(color1);
            int b1 = Color.GetBlueComponent(color1);

            int r2 = Color.GetRedComponent(color2);
            int g2 = Color.GetGreenComponent(color2);
            int b2 = Color.GetBlueComponent(color2);

            int r = (int)(r1 + (r2 - r1) * progress);
            int g = (int)(g1 + (g2 - g1) * progress);
            int b = (int)(b1 + (b2 - b1) * progress);

            Color color = new Color(r, g, b);

            return color;
        }
    }

    public class VerticalParallaxTransformer : Java.Lang.Object, IImageTransformable, IViewPagerTransformer
    {
        public void ApplyTransformation(ImageView view, AppIntroAlias targetFragment, float positionOffset, bool isLeave)
        {
        }

        /// <summary>
        /// Moves only the backgPhoto child, vertically by −position × 150 pixels, so it shifts
        /// against the page; position 0.5 gives −75. A null page or a missing child leaves
        /// everything unchanged.
        /// </summary>
        public void TransformPage(View page, float position)
        {
            if (page == null)
                return;

            View imageView = page.FindViewById(Resource.Id.backgPhoto);
            if (imageView == null)
                return;

            imageView.TranslationY = -position * 150;
        }
    }

    public class CubeHorizontalTransformer : Java.Lang.Object, IViewPagerTransformer
    {
        /// <summary>
        /// Pages at or left of 0 hinge on their right edge and pages in (0, 1] hinge on their left
        /// edge. Each turns about the Y axis by 90 × position degrees, so −0.5 gives −45° and 1
        /// gives a quarter turn. Beyond 1 the pivot returns to the centre and rotation to 0, while
        /// translation keeps its earlier value.
        /// </summary>
        public void TransformPage(View page, float position)
        {
            if (position <= 0f)
            {
                page.TranslationX = 0f;
                page.PivotX = page.Width;
                page.RotationY = 90f * position;
            }
            else if (position <= 1f)
            {
                page.TranslationX = 1f;
                page.PivotX = 0;
                page.RotationY = 90f * position;
            }
            else
            {
                page.PivotX = 0.5f * page.Width;
                page.RotationY = 0f;
            }
        }
    }

    public class CubeVerticalTransformer : Java.Lang.Object, IViewPagerTransformer
    {
        /// <summary>
        /// Applies the same pivot and Y-axis rotation rules as CubeHorizontalTransformer, case by
        /// case.
        /// </summary>
        public void TransformPage(View page, float position)
        {
            if (position <= 0f)
            {
                page.TranslationX = 0f;
                page.PivotX = page.Width;
                page.RotationY = 90f * position;
            }
            else if (position <= 1f)
            {
                page.TranslationX = 1f;
                page.PivotX = 0;
                page.RotationY = 90f * position;
            }
            else
            {
                page.PivotX = 0.5f * page.Width;
                page.RotationY = 0f;
            }
        }
    }

    public class ScaleVerticalTransformer : Java.Lang.Object, IViewPagerTransformer
    {
        public void TransformPage(View page, float position)
        {
            // Shrinks both axes by the distance from 0: position ±0.3 gives scale 0.7, and ±1
            // gives scale 0, so the page disappears.
            page.ScaleX = 1 - Math.Abs(position);
            page.ScaleY = 1 - Math.Abs(position);
        }
    }

    public class DiagonalPageTransform : Java.Lang.Object, IViewPagerTransformer
    {
        public void TransformPage(View page, float position)
        {
            // At or below 0 the page moves by its full size times position, so −0.5 shifts it half
            // a width left and half a height up. In (0, 1] it moves at half that rate, to the
            // right and up. Positions above 1 keep their earlier translation.
            if (position <= 0f)
            {
                page.TranslationX = page.Width * position;
                page.TranslationY = page.Height * position;
            }
            else if (position <= 1f)
            {
                page.TranslationX = page.Width * .5f * position;
                page.TranslationY = page.Height * -.5f * position;
            }
        }
    }

    public class CustomTransformer : Java.Lang.Object, IViewPagerTransformer
    {
        public void TransformPage(View page, float position)
        {
            // Positions at or below 0 sit one full width to the right, positions in (0, 1] sit at
            // their natural place, and above 1 nothing changes.
            if (position <= 0f)
            {
                page.TranslationX = page.Width * 1;
            }
            else if (position <= 1f)
            {
                page.TranslationX = page.Width * 0; 
            }
        }
    }

    public class BackgroundTransformer : Java.Lang.Object, IImageTransformable
    {
        public void ApplyTransformation(ImageView view, AppIntroAlias targetFragment, float positionOffset, bool isLeave)
        {
        }
    }
}
