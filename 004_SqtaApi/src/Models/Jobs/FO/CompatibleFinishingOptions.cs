/*
 * Reports, with one flag per finishing category, whether a job's current options can be kept given
 * the user's rights and the enabled finishing options. Each flag is computed on every read from
 * the three constructor values, and DataMember makes serialization read all of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SqtaApi.Models.Users;

namespace SqtaApi.Models.Jobs.FO
{
    [DataContract]
    public class CompatibleFinishingOptions
    {
        private readonly IEnumerable<Right> userRights;
        private readonly FinishingOptionsTransferModel currentFinishingOptions;
        private readonly IEnumerable<FinishingOption> enabledFinishingOptions;

        public CompatibleFinishingOptions(
            IEnumerable<Right> userRights,
            IEnumerable<FinishingOption> enabledFinishingOptions,
            FinishingOptionsTransferModel currentFinishingOptions)
        {
            this.userRights = userRights;
            this.currentFinishingOptions = currentFinishingOptions;
            // A null list becomes empty, so every check then depends on the current option alone.
            this.enabledFinishingOptions = enabledFinishingOptions ?? Enumerable.Empty<FinishingOption>();
        }

        [DataMember]
        public bool IsColorCompatible
        {
            get
            {
                // Color is allowed outright only when the user has the PrintColor right and Color
                // is enabled; otherwise only a non-color job passes. For example, a Color job from
                // a user without PrintColor gives false.
                if (userRights.Contains(Right.PrintColor) && enabledFinishingOptions.Contains(FinishingOption.Color))
                {
                    return true;
                }

                return currentFinishingOptions.Color != JobColor.Color;
            }
        }

        [DataMember]
        public bool IsSideCompatible
        {
            get
            {
                // Duplex is compatible if duplex is enabled or the job is not duplex; the
                // stapling, punching and folding checks below follow the same pattern, using None.
                return (enabledFinishingOptions.Contains(FinishingOption.Duplex) ||
                        currentFinishingOptions.Side != JobSide.Duplex);
            }
        }

        [DataMember]
        public bool IsStaplingCompatible
        {
            get
            {
                return (enabledFinishingOptions.Contains(FinishingOption.Stapling) ||
                    currentFinishingOptions.Staple == Stapling.None);
            }
        }

        [DataMember]
        public bool IsPunchingCompatible
        {
            get
            {
                return (enabledFinishingOptions.Contains(FinishingOption.Punching) ||
                        currentFinishingOptions.PunchHoles == Punching.None);
            }
        }

        [DataMember]
        public bool IsBindingCompatible
        {
            get
            {
                // Binding is never checked against the enabled options.
                return true;
            }
        }

        [DataMember]
        public bool IsFoldingCompatible
        {
            get
            {
                return (enabledFinishingOptions.Contains(FinishingOption.Folding) ||
                        currentFinishingOptions.Folding == Folding.None);
            }
        }
    }
}
