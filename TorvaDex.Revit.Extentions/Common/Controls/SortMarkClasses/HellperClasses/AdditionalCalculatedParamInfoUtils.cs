/*
 * Builds placeholder parameter entries that stand for special choices instead of real parameters,
 * and recognizes them again by identifier. Each entry carries one of three fixed GUID strings and
 * a caption from GetText, whose second argument is the English fallback. The Is… extension methods
 * compare an identifier with those strings, so an entry is recognized later only while its Uid
 * stays unchanged.
 */
using TorvaDex.BimCore.Enums;
using TorvaDex.BimCore.Models.Parameters;
using TorvaDex.ElementExtentions;
using Autodesk.Revit.DB;
using static TorvaDex.Revit.Extentions.Utilities.TranslationUtilities;

namespace TorvaDex.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";

        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";

        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";


        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid, GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            // Reuses the caption and GUID of ConstructCreateSharedParamParamInfo, so either model
            // type is matched by IsCreateSharedParamGuid; it has no storage type and is flagged
            // Virtual.
            return new ParameterInfo(GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
            {
                Virtual = true,
                Uid = CreateSharedParamGuid
            };
        }

        /// <summary>
        /// Конструирует параметр Номера в рамках маркировки
        /// </summary>
        /// <returns></returns>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            // The computed number is exposed as a read-only integer project parameter under its
            // own fixed GUID.
            return new ParamInfo
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = ParameterSource.ProjectParameter,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };
        }

        /// <summary>
        /// String == is ordinal and case-sensitive, so a lowercase or braced form of the same GUID
        /// does not match.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;

        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;

        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
    }
}
