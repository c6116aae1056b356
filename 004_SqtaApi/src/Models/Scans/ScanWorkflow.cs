/*
 * Immutable scan workflow. It holds settings for side, colour, file type, resolution, size,
 * separation, page setting, original and photo type, each with a matching Locked flag, plus a list
 * of parameters. WithParameters and WithScanOptions never change the instance; each builds a new
 * one through the long constructor, copying every field and replacing only the values it targets.
 * The long constructor first delegates to the short one, which sets the core fields and copies the
 * parameter list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public class ScanWorkflow
    {
        /// <summary>
        /// Leaves Parameters null. UserParameters allows for this, but WithParameters calls Select
        /// on Parameters and needs it to be non-null.
        /// </summary>
        public ScanWorkflow()
        {
        }

        /// <summary>
        /// Sets only the core fields. Size, SeparateScan, PageSetting, OriginalType, PhotoType,
        /// their Locked flags and PagesPerFile keep their default values.
        /// </summary>
        public ScanWorkflow(
            long id,
            string name,
            string description,
            ScanDestination destination,
            ScanSide sides,
            bool sidesLocked,
            ScanColor color,
            bool colorLocked,
            ScanFileType fileType,
            bool fileTypeLocked,
            ScanResolution resolution,
            bool resolutionLocked,
            IEnumerable<ScanParameter> parameters)
        {
            // A null sequence becomes an empty list. ToList takes a snapshot, so later changes to
            // the caller's sequence have no effect, and any deferred query passed in runs once,
            // here.
            Parameters = parameters == null ? new List<ScanParameter>() : parameters.ToList();
            ResolutionLocked = resolutionLocked;
            Resolution = resolution;
            FileTypeLocked = fileTypeLocked;
            FileType = fileType;
            ColorLocked = colorLocked;
            Color = color;
            SidesLocked = sidesLocked;
            Side = sides;
            Destination = destination;
            Description = description;
            Name = name;
            Id = id;
        }

        /// <summary>
        /// Passes the core fields to the short constructor, which copies the parameters, and then
        /// sets the extended fields.
        /// </summary>
        public ScanWorkflow(
            long id,
            string name,
            string description,
            ScanDestination destination,
            ScanSide sides,
            bool sidesLocked,
            ScanColor color,
            bool colorLocked,
            ScanFileType fileType,
            bool fileTypeLocked,
            ScanResolution resolution,
            bool resolutionLocked,
            ScanSize size,
            bool scanSizeLocked,
            SeparateScan separateScan,
            bool separateScanLocked,
            PageSetting pageSetting,
            bool pageSettingLocked,
            OriginalType originalType,
            bool originalTypeLocked,
            PhotoType photoType,
            bool photoTypeLocked,
            int pagesPerFile,
            IEnumerable<ScanParameter> parameters)
            : this(
                id, name, description, destination, sides, sidesLocked, color, colorLocked, fileType, fileTypeLocked,
                resolution, resolutionLocked, parameters)
        {
            Size = size;
            SizeLocked = scanSizeLocked;
            SeparateScan = separateScan;
            SeparateScanLocked = separateScanLocked;
            PageSetting = pageSetting;
            PageSettingLocked = pageSettingLocked;
            OriginalType = originalType;
            OriginalTypeLocked = originalTypeLocked;
            PhotoType = photoType;
            PhotoTypeLocked = photoTypeLocked;
            PagesPerFile = pagesPerFile;
        }

        [DataMember]
        public long Id { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public string Description { get; private set; }

        [DataMember]
        public ScanDestination Destination { get; private set; }

        [DataMember]
        public ScanSide Side { get; private set; }

        [DataMember]
        public bool SidesLocked { get; private set; }

        [DataMember]
        public ScanColor Color { get; private set; }

        [DataMember]
        public bool ColorLocked { get; private set; }

        [DataMember]
        public ScanFileType FileType { get; private set; }

        [DataMember]
        public bool FileTypeLocked { get; private set; }

        [DataMember]
        public ScanResolution Resolution { get; private set; }

        [DataMember]
        public bool ResolutionLocked { get; private set; }

        [DataMember]
        public ScanSize Size { get; private set; }

        [DataMember]
        public bool SizeLocked { get; private set; }

        [DataMember]
        public SeparateScan SeparateScan { get; private set; }

        [DataMember]
        public bool SeparateScanLocked { get; private set; }

        [DataMember]
        public PageSetting PageSetting { get; private set; }

        [DataMember]
        public bool PageSettingLocked { get; private set; }

        [DataMember]
        public OriginalType OriginalType { get; private set; }

        [DataMember]
        public bool OriginalTypeLocked { get; private set; }

        [DataMember]
        public PhotoType PhotoType { get; private set; }

        [DataMember]
        public bool PhotoTypeLocked { get; private set; }

        [DataMember]
        public int PagesPerFile { get; private set; }

        [DataMember]
        public IEnumerable<ScanParameter> Parameters { get; private set; }

        [IgnoreDataMember]
        public IEnumerable<ScanParameter> UserParameters
        {
            // A null Parameters gives an empty list. Otherwise Where filters lazily, so the IsUser
            // check runs again on each enumeration.
            get { return Parameters != null ? Parameters.Where(p => p.IsUser) : new List<ScanParameter>(); }
        }

        /// <summary>
        /// Matches each parameter by Name, using the dictionary's key comparer. A match gets that
        /// entry's value through WithValue; a parameter without a match is kept as is, and keys
        /// that match no parameter are ignored. For example, {"Dept":"7"} applied to parameters
        /// Dept and Project sets Dept's DefaultValue to "7" and leaves Project alone. The Select
        /// runs inside the constructor's ToList, so the dictionary is read at that point.
        /// </summary>
        public ScanWorkflow WithParameters(IDictionary<string, string> parameters)
        {
            var newParameters =
                Parameters.Select(
                    parameter => parameters.ContainsKey(parameter.Name)
                        ? parameter.WithValue(parameters[parameter.Name])
                        : parameter);

            return new ScanWorkflow(
                Id,
                Name,
                Description,
                Destination,
                Side,
                SidesLocked,
                Color,
                ColorLocked,
                FileType,
                FileTypeLocked,
                Resolution,
                ResolutionLocked,
                Size,
                SizeLocked,
                SeparateScan,
                SeparateScanLocked,
                PageSetting,
                PageSettingLocked,
                OriginalType,
                OriginalTypeLocked,
                PhotoType,
                PhotoTypeLocked,
                PagesPerFile,
                newParameters);
        }

        /// <summary>
        /// An argument that is null or whitespace keeps the current value. Any other text goes
        /// through Enum.Parse, which is case-sensitive and throws ArgumentException for a name it
        /// does not know.
        /// </summary>
        public ScanWorkflow WithScanOptions(string resolution, string color, string side, bool enforceLocks = false)
        {
            ScanSide sourceSide = string.IsNullOrWhiteSpace(side) ? Side : ParseEnum<ScanSide>(side);
            ScanColor sourceColor = string.IsNullOrWhiteSpace(color) ? Color : ParseEnum<ScanColor>(color);
            ScanResolution sourceResolution = string.IsNullOrWhiteSpace(resolution)
                ? Resolution
                : ParseEnum<ScanResolution>(resolution);

            // With enforceLocks, each locked field goes back to its current value. For example,
            // side "Duplex" with SidesLocked true keeps Side. Parsing has already run, so invalid
            // text throws even for a locked field. Without enforceLocks, locked fields can be
            // overridden.
            if (enforceLocks)
            {
                sourceSide = SidesLocked ? Side : sourceSide;
                sourceColor = ColorLocked ? Color : sourceColor;
                sourceResolution = ResolutionLocked ? Resolution : sourceResolution;
            }

            return new ScanWorkflow(
                Id,
                Name,
                Description,
                Destination,
                sourceSide,
                SidesLocked,
                sourceColor,
                ColorLocked,
                FileType,
                FileTypeLocked,
                sourceResolution,
                ResolutionLocked,
                Size,
                SizeLocked,
                SeparateScan,
                SeparateScanLocked,
                PageSetting,
                PageSettingLocked,
                OriginalType,
                OriginalTypeLocked,
                PhotoType,
                PhotoTypeLocked,
                PagesPerFile,
                Parameters);
        }

        /// <summary>
        /// Converts the boxed result of Enum.Parse to T. T is unconstrained, so a T that is not an
        /// enum fails at run time.
        /// </summary>
        private T ParseEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value);
        }
    }
}
