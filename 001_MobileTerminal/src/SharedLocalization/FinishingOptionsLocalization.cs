/*
 * Maps job finishing-option enum values to localized display strings from the shared resource
 * class: colour, sides, stapling, punching, binding and folding. Each method extends one enum and
 * has an explicit case for each value it supports, Unknown included. Any other value, such as an
 * integer cast to the enum, throws ArgumentOutOfRangeException rather than falling back to a
 * default string. Adding a member to one of these enums therefore needs a matching case and
 * resource string here, or displaying that value will throw.
 */
using MobileTerminal.SharedLocalization.Resources;
using SqtaApi.Models.Jobs.FO;
using System;

namespace MobileTerminal.SharedLocalization
{
    public static class FinishingOptionsLocalization
    {
        /// <summary>
        /// Colour mode string; Unknown has its own resource string instead of reaching the
        /// exception.
        /// </summary>
        public static string GetJobColorString(this JobColor jobColor)
        {
            switch (jobColor)
            {
                case JobColor.Unknown:
                    return MobileTerminalResources.finishing_options_color_unknown;
                case JobColor.BlackAndWhite:
                    return MobileTerminalResources.finishing_options_color_black_white;
                case JobColor.Color:
                    return MobileTerminalResources.finishing_options_color_color;
                default:
                    // The null message keeps the exception's default text, with the parameter name
                    // and the offending value attached.
                    throw new ArgumentOutOfRangeException(nameof(jobColor), jobColor, null);
            }
        }

        /// <summary>
        /// Single- or double-sided output string; Unknown is a listed case, not the default.
        /// </summary>
        public static string GetJobSideString(this JobSide jobSide)
        {
            switch (jobSide)
            {
                case JobSide.Simplex:
                    return MobileTerminalResources.finishing_options_side_simplex;
                case JobSide.Duplex:
                    return MobileTerminalResources.finishing_options_side_duplex;
                case JobSide.Unknown:
                    return MobileTerminalResources.finishing_options_side_unknown;
                default:
                    throw new ArgumentOutOfRangeException(nameof(jobSide), jobSide, null);
            }
        }

        /// <summary>
        /// Staple position string; None and Unknown are distinct values, each with its own
        /// resource.
        /// </summary>
        public static string GetStaplingString(this Stapling stapling)
        {
            switch (stapling)
            {
                case Stapling.None:
                    return MobileTerminalResources.finishing_options_stapling_none;
                case Stapling.Unknown:
                    return MobileTerminalResources.finishing_options_stapling_unknown;
                // Single staples are mapped only for the left-top and right-top corners, and
                // paired staples for the left, top and right edges.
                case Stapling.LeftTop:
                    return MobileTerminalResources.finishing_options_stapling_left_top;
                case Stapling.RightTop:
                    return MobileTerminalResources.finishing_options_stapling_right_top;
                case Stapling.LeftTwo:
                    return MobileTerminalResources.finishing_options_stapling_left_two;
                case Stapling.TopTwo:
                    return MobileTerminalResources.finishing_options_stapling_top_two;
                case Stapling.RightTwo:
                    return MobileTerminalResources.finishing_options_stapling_right_two;
                default:
                    throw new ArgumentOutOfRangeException(nameof(stapling), stapling, null);
            }
        }

        /// <summary>
        /// Hole-punch string: nine positioned values, combining an edge (left, right or top) with
        /// two, three or four holes, plus None and Unknown.
        /// </summary>
        public static string GetPunchingString(this Punching punching)
        {
            switch (punching)
            {
                case Punching.None:
                    return MobileTerminalResources.finishing_options_punching_none;
                case Punching.Unknown:
                    return MobileTerminalResources.finishing_options_punching_unknown;
                case Punching.LeftTwo:
                    return MobileTerminalResources.finishing_options_punching_left_two;
                case Punching.LeftThree:
                    return MobileTerminalResources.finishing_options_punching_left_three;
                case Punching.LeftFour:
                    return MobileTerminalResources.finishing_options_punching_left_four;
                case Punching.RightTwo:
                    return MobileTerminalResources.finishing_options_punching_right_two;
                case Punching.RightThree:
                    return MobileTerminalResources.finishing_options_punching_right_three;
                case Punching.RightFour:
                    return MobileTerminalResources.finishing_options_punching_right_four;
                case Punching.TopTwo:
                    return MobileTerminalResources.finishing_options_punching_top_two;
                case Punching.TopThree:
                    return MobileTerminalResources.finishing_options_punching_top_three;
                case Punching.TopFour:
                    return MobileTerminalResources.finishing_options_punching_top_four;
                default:
                    throw new ArgumentOutOfRangeException(nameof(punching), punching, null);
            }
        }

        /// <summary>
        /// Longedge and Shortedge sit beside Top, Left and Right as separate values with their own
        /// strings.
        /// </summary>
        public static string GetBindingString(this Binding binding)
        {
            // As in the other methods, a value outside these seven cases throws.
            switch (binding)
            {
                case Binding.None:
                    return MobileTerminalResources.finishing_options_binding_none;
                case Binding.Unknown:
                    return MobileTerminalResources.finishing_options_binding_unknown;
                case Binding.Top:
                    return MobileTerminalResources.finishing_options_binding_top;
                case Binding.Left:
                    return MobileTerminalResources.finishing_options_binding_left;
                case Binding.Right:
                    return MobileTerminalResources.finishing_options_binding_right;
                case Binding.Longedge:
                    return MobileTerminalResources.finishing_options_binding_long_edge;
                case Binding.Shortedge:
                    return MobileTerminalResources.finishing_options_binding_short_edge;
                default:
                    throw new ArgumentOutOfRangeException(nameof(binding), binding, null);
            }
        }

        /// <summary>
        /// Folding string; HalfFold and HalfFoldMulti are separate values, each with its own
        /// resource.
        /// </summary>
        public static string GetFoldingString(this Folding folding)
        {
            switch (folding)
            {
                case Folding.None:
                    return MobileTerminalResources.finishing_options_folding_none;
                case Folding.Unknown:
                    return MobileTerminalResources.finishing_options_folding_unknown;
                case Folding.HalfFold:
                    return MobileTerminalResources.finishing_options_folding_half_fold;
                case Folding.HalfFoldMulti:
                    return MobileTerminalResources.finishing_options_folding_half_fold_multi;
                case Folding.TriFold:
                    return MobileTerminalResources.finishing_options_folding_tri_fold;
                case Folding.ZFold:
                    return MobileTerminalResources.finishing_options_folding_z_fold;
                default:
                    // A value with no case here, for example (Folding)99, throws instead of
                    // returning a string.
                    throw new ArgumentOutOfRangeException(nameof(folding), folding, null);
            }
        }
    }
}
