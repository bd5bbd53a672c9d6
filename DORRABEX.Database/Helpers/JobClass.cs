/*
 * Defines plain data holders. JobClass keeps one session's working selections: layer, filler,
 * process, weld log, WPS list, images, the chosen detail and its layers. The upper-case classes
 * are property bags that miscData combines into a single record. None of these types has any
 * behaviour, so outside code sets and reads every value. Several fields start as null or empty, so
 * readers must check them before use.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Resources;
using System;
using System.Collections.Generic;

namespace DORRABEX.Database.Helpers
{
    public class JobClass
    {
        public string selectedLayerType;
        public string selectedFillerType;
        public string selectedFillerDia;
        public string selectedProcess;
        public int selectedProcessID;
        /// <summary>
        /// Both arrays start as null rather than empty, so code that loops over them must test for
        /// null until they are assigned.
        /// </summary>
        public postWeldVTDefectTypes[] pwdtypes = null;
        public string[] pwVTMethods = null;
        public weldLogsClass weldLog = new weldLogsClass();
        public List<WpsFull> wpsList = new List<WpsFull>();
        /// <summary>
        /// Up to three images can be held, and each stays null until set. Image implements
        /// IDisposable, and assigning a new image here does not dispose the one it replaces.
        /// </summary>
        public System.Drawing.Image image1 = null;
        public System.Drawing.Image image2 = null;
        public System.Drawing.Image image3 = null;
        /// <summary>
        /// Starts at 0, the first position, rather than a "nothing selected" marker such as -1.
        /// </summary>
        public int selectedDetailIndex = 0;

        /// <summary>
        /// Both start as empty instances, never null. Code can add to the list or read
        /// selectedLayer without a null test until something assigns null.
        /// </summary>
        public List<Layer> selectedWPSLayers = new List<Layer>();
        public Layer selectedLayer = new Layer();
    }

    public class EQUIPMENTTAGS
    {
        public string LoggerType { get; set; }
        public string SerialNumber { get; set; }
        public string SoftwareRevision { get; set; }
        public string DepthGuage { get; set; }
        public string PowerSupply { get; set; }
        public string Thermocouple { get; set; }
        public string NozzleDiameter { get; set; }
        public string Other { get; set; }
    }

    public class PARTDIMENSIONS
    {
        public string Units { get; set; }
        public double OD { get; set; }
        public double ID { get; set; }
        public double T { get; set; }
        public double A { get; set; }
        public double B { get; set; }
        public double C { get; set; }
    }

    public class CLEANING
    {
        public string Initial { get; set; }
        public string Interpass { get; set; }
    }

    public class CONSUMABLES
    {
        public string Type { get; set; }
        public string TradeName { get; set; }
        public string AWSClass { get; set; }
        public string CertificateNumber { get; set; }
        public string HeatNumber { get; set; }
        public double Diameter { get; set; }
        public string Units { get; set; }
    }

    public class TYPEOFRUN
    {
        public string Type { get; set; }
        public double Width { get; set; }
        public string Units { get; set; }
    }

    public class OTHER
    {
        public string Type { get; set; }
        public string Item { get; set; }
        public string VariableString { get; set; }
        public double VairableDouble { get; set; }
    }

    public class miscData
    {
        /// <summary>
        /// Key marks DataType as the record's identity for data-annotation-aware tools, and
        /// ScaffoldColumn(false) keeps it out of generated UI.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.ScaffoldColumn(false)]
        public string DataType { get; set; }
        public string DocumentIdNumber { get; set; }
        public DateTime Date { get; set; }
        public EQUIPMENTTAGS EquipmentTags { get; set; }
        public PARTDIMENSIONS PartDimensions { get; set; }
        public CLEANING Cleaning { get; set; }
        /// <summary>
        /// Unlike the single nested objects above, consumables form a list, so one record can carry
        /// several. The property starts as null.
        /// </summary>
        public IList<CONSUMABLES> Consumables { get; set; }
        /// <summary>
        /// Stringer and Weave share the TYPEOFRUN shape, and each has its own type, width and
        /// units.
        /// </summary>
        public TYPEOFRUN Stringer { get; set; }
        public TYPEOFRUN Weave { get; set; }
        public string PartNumber { get; set; }
        public string WorkOrder { get; set; }
        public string QNumber { get; set; }
        public string JointID { get; set; }
        public string WelderQual { get; set; }
        public string OperatorQual { get; set; }
        public string ProcessQual { get; set; }
        /// <summary>
        /// Typed as Object, so this holds whatever the deserializer produces for the field. Callers
        /// must cast or inspect it, and the shape of the OTHER class is not enforced here.
        /// </summary>
        public Object Others { get; set; }
    }
}
