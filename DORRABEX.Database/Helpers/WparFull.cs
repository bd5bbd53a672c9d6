/*
 * Groups a complete WPAR record: identifying fields, status and approval, plus one list per
 * section, such as PQR numbers, standards, materials, fillers, gases, runs and equipment. None of
 * the lists is initialised, so each is null until assigned. Weldings is typed List<Object> and
 * accepts entries of any shape.
 */
using System;
using System.Collections.Generic;

namespace DORRABEX.Database.Helpers
{
    public class WparFull
    {
        public string WPARNumber { get; set; }
        public WeldType WeldType { get; set; }
        public WPARDescriptionClass Procedure { get; set; }
        /// <summary>
        /// Date and DateUpdated are non-nullable and read DateTime.MinValue when unset.
        /// </summary>
        public DateTime Date { get; set; }
        public DateTime DateUpdated { get; set; }
        public string ApprovedBy { get; set; }
        public string Status { get; set; }
        public Site Site { get; set; }
        public List<WPARPQRNumber> PQRNumbers { get; set; }
        public List<WPARDescriptionClass> Standards { get; set; }
        public List<WPARBaseMaterial> BaseMaterials { get; set; }
        public List<WPARFillerMetal> FillerMetals { get; set; }
        public List<WPARGasDetail> GasDetails { get; set; }
        public List<WPARRun> Runs { get; set; }
        public List<Object> Weldings { get; set; }
        public List<WPARQualification> Qualifications { get; set; }
        public List<WPARPartInfo> PartInfos { get; set; }
        public List<WPAROtherInfo> OtherInfos { get; set; }
        public List<WPARMeta> Metas { get; set; }
        public List<WPAREquipment> Equipments { get; set; }
        public List<WPARDimension> Dimensions { get; set; }
        public List<WPARBaseMaterialCharacteristics> WPARBaseMaterialCharacteristics { get; set; }
        public List<WPARCharacteristics> WPARCharacteristics { get; set; }
    }

    /// <summary>
    /// Stores notes and a plate-or-pipe value as free text.
    /// </summary>
    public class WPARCharacteristics
    {
        public string Notes { get; set; }
        public string PlatePipe { get; set; }
    }
}
