/*
 * Collects the fixed code sets the portal models use as enums nested in one class, so code refers
 * to them as Enumerations.AccessType and so on; the class itself holds no state.
 */
using System;

namespace QuabeLix.Models
{
    public class Enumerations
    {
        public Enumerations()
        {
        }
        public enum AccessType
        {
            ReadOnly = 1,
            ReadWrite = 2
        }

        /// <summary>
        /// Unknown is 0, the default of any enum field, so a result that was never set reads as
        /// Unknown.
        /// </summary>
        public enum CertificateTestResult
        {
            Unknown = 0,
            Acceptable = 1,
            Passed = 2,
            Satisfactory = 3,
            Fail = 4
        }

        public enum CertificateVariableGroup
        {
            Variables = 1,
            BaseMetalThickness = 2,
            ProcessVariables = 3
        }

        /// <summary>
        /// InProgress is 0, so a status left unset counts as in progress.
        /// </summary>
        public enum PartNumberStatus
        {
            InProgress=0,
            ReadyForSignOff = 1,
            Complete = 2
        }

        public enum PermissionScope
        {
            Local = 1,
            Global = 2
        }

        public enum ProductForm
        {
            Pipe = 1,
            Plate = 2,
            WeldCladOverlay = 3
        }

        public enum StandardTypeEnum
        {
            ASME = 1,
            ISO = 2
        }
        /// <summary>
        /// Draft is 0, so an unset status reads as Draft.
        /// </summary>
        public enum WPTStatus
        {
            Draft = 0,
            ApprovedForWelding = 1,
            InProgress = 2,
            CompletePass = 3,
            CompleteFail = 4,
            Void = 5
        }
        public enum WeldTypeEnum
        {
            MANUAL = 1,
            AUTOMATIC = 2
        }
    }
}
