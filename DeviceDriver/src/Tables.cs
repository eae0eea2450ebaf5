using System;
using System.Collections.Generic;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.Types
{
    /// <summary>
    /// One parameter of the data set (a row of CDeviceTables.Params).
    /// </summary>
    internal class CParamDef
    {
        internal readonly eParamIdx Param;
        internal readonly string Name;
        internal readonly Type ValueClass;
        internal readonly short TLOId;

        internal CParamDef(eParamIdx param, string name, Type valueClass, int tloId)
        {
            Param = param;
            Name = name;
            ValueClass = valueClass;
            TLOId = (short)tloId;
            IsLocal = System.Text.RegularExpressions.Regex.IsMatch(param.ToString(), "_LOCAL[0-9]+_");
        }

        /// <summary>
        /// Block locals (LOCALn, the __DDC_ADDONS variables among them) belong to the host; they
        /// never travel to the device.
        /// </summary>
        internal readonly bool IsLocal;
    }

    /// <summary>
    /// One TLO: a menu, a method (with its method attribute) or a variable (with its parameter).
    /// </summary>
    internal class CTLODef
    {
        internal readonly short Id;
        internal readonly string Name;
        internal readonly eTLOKind Kind;
        internal readonly eAttributeIdx Method;
        internal readonly eParamIdx Param;

        internal CTLODef(int id, string name, eTLOKind kind)
        {
            Id = (short)id;
            Name = name;
            Kind = kind;
        }
        internal CTLODef(int id, string name, eAttributeIdx method) : this(id, name, eTLOKind.Method)
        {
            Method = method;
        }
        internal CTLODef(CParamDef param) : this(param.TLOId, param.Name, VariableKind(param.ValueClass))
        {
            Param = param.Param;
        }

        /// <summary>
        /// A string variable is a TLO_String, an enumerated one a TLO_CD_Enum, any other a TLO_CD.
        /// </summary>
        private static eTLOKind VariableKind(Type valueClass)
        {
            if (valueClass == typeof(CParamValueString))
                return eTLOKind.TLO_String;
            return valueClass == typeof(CAttrValueEnum1) || valueClass == typeof(CAttrValueEnum2) ? eTLOKind.TLO_CD_Enum : eTLOKind.TLO_CD;
        }
    }
}

namespace DeviceDriver.AttributeIdTable
{
    /// <summary>
    /// Value attribute of a parameter = AttributeOffset_Lastcil_variable_type_attr + parameter; its
    /// validity attribute and its DD default handling attribute (no handling rule) follow in two more
    /// ranges of one attribute per parameter.
    /// </summary>
    internal static class CAttributeIdx
    {
        private static readonly int ParamCount = Enum.GetValues(typeof(eParamIdx)).Length - 1;
        private static readonly eAttributeIdx ValidityAttrOffset = eAttributeIdx.AttributeOffset_Lastcil_variable_type_attr + ParamCount;
        private static readonly eAttributeIdx DefaultHandlingAttrOffset = ValidityAttrOffset + ParamCount;

        internal static eAttributeIdx ParamIdx2ValueAttrIdx(eParamIdx param)
        {
            return ParamIdx2AttrIdx(eAttributeIdx.AttributeOffset_Lastcil_variable_type_attr, param);
        }

        internal static eParamIdx ValueAttrIdx2ParamIdx(eAttributeIdx attr)
        {
            return AttrIdx2ParamIdx(eAttributeIdx.AttributeOffset_Lastcil_variable_type_attr, attr);
        }

        internal static eAttributeIdx ParamIdx2ValidityAttrIdx(eParamIdx param)
        {
            return ParamIdx2AttrIdx(ValidityAttrOffset, param);
        }

        internal static eParamIdx ValidityAttrIdx2ParamIdx(eAttributeIdx attr)
        {
            return AttrIdx2ParamIdx(ValidityAttrOffset, attr);
        }

        internal static eAttributeIdx ParamIdx2DefaultHandlingAttrIdx(eParamIdx param)
        {
            return ParamIdx2AttrIdx(DefaultHandlingAttrOffset, param);
        }

        internal static eParamIdx DefaultHandlingAttrIdx2ParamIdx(eAttributeIdx attr)
        {
            return AttrIdx2ParamIdx(DefaultHandlingAttrOffset, attr);
        }

        private static eAttributeIdx ParamIdx2AttrIdx(eAttributeIdx offset, eParamIdx param)
        {
            if (param <= eParamIdx.noParamIdx || (int)param > ParamCount)
                return eAttributeIdx.noAttribute;
            return offset + (int)param;
        }

        private static eParamIdx AttrIdx2ParamIdx(eAttributeIdx offset, eAttributeIdx attr)
        {
            int param = attr - offset;
            if (param <= 0 || param > ParamCount)
                return eParamIdx.noParamIdx;
            return (eParamIdx)param;
        }

        /// <summary>
        /// The handling attribute of a parameter is named after it: attrIdx_..._cil_handling_attr.
        /// </summary>
        internal static eAttributeIdx ParamIdx2HandlingAttrIdx(eParamIdx param)
        {
            eAttributeIdx attr;
            string name = "attrIdx_" + param.ToString().Substring("idxParam_".Length) + "_cil_handling_attr";
            return Enum.TryParse(name, out attr) ? attr : eAttributeIdx.noAttribute;
        }
    }

    /// <summary>
    /// TLO ids by dotted name, and attribute ids by TLO and attribute position.
    /// </summary>
    internal static class CAttributeIdTable
    {
        internal static readonly SortedDictionary<short, CTLODef> TLOs = new SortedDictionary<short, CTLODef>();
        private static readonly Dictionary<string, short> TLOIds = new Dictionary<string, short>(StringComparer.OrdinalIgnoreCase);
        internal static readonly Dictionary<string, CParamDef> ParamsByName = new Dictionary<string, CParamDef>(StringComparer.OrdinalIgnoreCase);
        internal static readonly CParamDef[] Params = new CParamDef[Enum.GetValues(typeof(eParamIdx)).Length];

        static CAttributeIdTable()
        {
            foreach (CParamDef param in CDeviceTables.Params)
            {
                Params[(int)param.Param] = param;
                ParamsByName[param.Name] = param;
                if (param.TLOId != 0)
                    Add(new CTLODef(param));
            }
            foreach (CTLODef tlo in CDeviceTables.TLOs)
                Add(tlo);
        }

        private static void Add(CTLODef tlo)
        {
            TLOs.Add(tlo.Id, tlo);
            TLOIds.Add(tlo.Name, tlo.Id);
        }

        /// <returns>The TLO id, or 0 when the name is unknown.</returns>
        internal static int GetTLOId(string tloName)
        {
            short id;
            return TLOIds.TryGetValue(tloName, out id) ? id : 0;
        }

        internal static eAttributeIdx GetTLOAttributeId(short tloId, int attrIndex)
        {
            CTLODef tlo;
            if (!TLOs.TryGetValue(tloId, out tlo))
                return eAttributeIdx.noAttribute;
            if (tlo.Kind == eTLOKind.Method)
                return tlo.Method;
            if (tlo.Kind < eTLOKind.Variable)
                return eAttributeIdx.noAttribute;
            if (attrIndex == (int)AttributeID.Value)
                return CAttributeIdx.ParamIdx2ValueAttrIdx(tlo.Param);
            if (attrIndex == (int)AttributeID.Validity)
                return CAttributeIdx.ParamIdx2ValidityAttrIdx(tlo.Param);
            if (attrIndex != (int)AttributeID.Handling)
                return eAttributeIdx.noAttribute;
            eAttributeIdx handling = CAttributeIdx.ParamIdx2HandlingAttrIdx(tlo.Param);
            return handling != eAttributeIdx.noAttribute ? handling : CAttributeIdx.ParamIdx2DefaultHandlingAttrIdx(tlo.Param);
        }
    }
}

namespace DeviceDriver.Types
{
    /// <summary>
    /// The data items of a transaction's request or reply: first index and count, as tValue_Transactions.
    /// </summary>
    internal struct tValue_DataItems
    {
        internal short low;
        internal short num;
    }
}
