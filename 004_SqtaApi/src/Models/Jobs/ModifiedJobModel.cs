using System;
using SqtaApi.Models.Jobs.FO;

namespace SqtaApi.Models.Jobs
{
    /// <summary>
    /// It is possible to modify a print job in terms of number of pages, pricing or finishing options.
    /// This model transports the modified information
    /// </summary>
    public class ModifiedJobModel
    {
        /// <summary>
        /// Number of black and white pages to be printed for this job
        /// </summary>
        /// <value>The pages bw.</value>
        public int? PagesBw { get; set; }

        /// <summary>
        /// Number of colored pages to be printed for this job
        /// </summary>
        /// <value>The pages color.</value>
        public int? PagesColor { get; set; }

        /// <summary>
        /// Pricing information of this job
        /// </summary>
        /// <value>The price.</value>
        public string Price { get; set; }

        /// <summary>
        /// Is this job compatible with the chosen printing device?
        /// </summary>
        /// <value><c>true</c> if this instance is compatible with device; otherwise, <c>false</c>.</value>
        public bool? CompatibleWithDevice { get; set; }

        /// <summary>
        /// The finishing options applied to this job.
        /// </summary>
        /// <value>The finishing options.</value>
        public FinishingOptionsTransferModel FinishingOptions 
        {
            // FinishingOptions has no DataContract attribute. ToString below prints it through
            // that object's own ToString.
            get;
            set;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="SqtaApi.Models.Jobs.ModifiedJobModel"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current <see cref="SqtaApi.Models.Jobs.ModifiedJobModel"/>.</returns>
        public override String ToString() 
        {
            // Null members print as empty text. Example: PagesBw=null gives "PagesBw=," with
            // nothing between the equals sign and the comma. Every property is included, so the
            // output reflects all fields.
            return $"[ModifiedJobModel: PagesBw={PagesBw}, PagesColor={PagesColor}, Price={Price}, CompatibleWithDevice={CompatibleWithDevice}, FinishingOptions={FinishingOptions}]";
        }
    }
}
