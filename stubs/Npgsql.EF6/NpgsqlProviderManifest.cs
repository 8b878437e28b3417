// Stand-in for the provider manifest of the EF6 provider for PostgreSQL: the store types the
// model maps to (int2/int4/int8, bool, numeric, float4/float8, text/varchar/bpchar, timestamp,
// date, time/interval, bytea, uuid) and how EDM types turn into them and back. Written from EF6's provider model.
using System;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Xml;

namespace Npgsql
{
    internal sealed class NpgsqlProviderManifest : DbXmlEnabledProviderManifest
    {
        const string StringFacets =
            "<FacetDescriptions><MaxLength Minimum=\"1\" Maximum=\"10485760\" DefaultValue=\"10485760\" Constant=\"false\"/>" +
            "<Unicode DefaultValue=\"true\" Constant=\"true\"/><FixedLength DefaultValue=\"{0}\" Constant=\"true\"/></FacetDescriptions>";
        const string TimeFacets = "<FacetDescriptions><Precision Minimum=\"0\" Maximum=\"6\" DefaultValue=\"6\" Constant=\"false\"/></FacetDescriptions>";

        static readonly string Xml =
            "<ProviderManifest Namespace=\"Npgsql\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>" +
            "<Type Name=\"int2\" PrimitiveTypeKind=\"Int16\"/>" +
            "<Type Name=\"int4\" PrimitiveTypeKind=\"Int32\"/>" +
            "<Type Name=\"int8\" PrimitiveTypeKind=\"Int64\"/>" +
            "<Type Name=\"bool\" PrimitiveTypeKind=\"Boolean\"/>" +
            "<Type Name=\"numeric\" PrimitiveTypeKind=\"Decimal\"><FacetDescriptions>" +
            "<Precision Minimum=\"1\" Maximum=\"1000\" DefaultValue=\"18\" Constant=\"false\"/>" +
            "<Scale Minimum=\"0\" Maximum=\"1000\" DefaultValue=\"2\" Constant=\"false\"/></FacetDescriptions></Type>" +
            "<Type Name=\"float4\" PrimitiveTypeKind=\"Single\"/>" +
            "<Type Name=\"float8\" PrimitiveTypeKind=\"Double\"/>" +
            "<Type Name=\"text\" PrimitiveTypeKind=\"String\"><FacetDescriptions><MaxLength DefaultValue=\"1073741823\" Constant=\"true\"/>" +
            "<Unicode DefaultValue=\"true\" Constant=\"true\"/><FixedLength DefaultValue=\"false\" Constant=\"true\"/></FacetDescriptions></Type>" +
            "<Type Name=\"varchar\" PrimitiveTypeKind=\"String\">" + string.Format(StringFacets, "false") + "</Type>" +
            "<Type Name=\"bpchar\" PrimitiveTypeKind=\"String\">" + string.Format(StringFacets, "true") + "</Type>" +
            "<Type Name=\"timestamp\" PrimitiveTypeKind=\"DateTime\">" + TimeFacets + "</Type>" +
            "<Type Name=\"date\" PrimitiveTypeKind=\"DateTime\"><FacetDescriptions><Precision DefaultValue=\"0\" Constant=\"true\"/></FacetDescriptions></Type>" +
            "<Type Name=\"interval\" PrimitiveTypeKind=\"Time\">" + TimeFacets + "</Type>" +
            "<Type Name=\"time\" PrimitiveTypeKind=\"Time\">" + TimeFacets + "</Type>" +
            "<Type Name=\"bytea\" PrimitiveTypeKind=\"Binary\"><FacetDescriptions><MaxLength DefaultValue=\"2147483647\" Constant=\"true\"/>" +
            "<FixedLength DefaultValue=\"false\" Constant=\"true\"/></FacetDescriptions></Type>" +
            "<Type Name=\"uuid\" PrimitiveTypeKind=\"Guid\"/>" +
            "</Types></ProviderManifest>";

        /// <summary>
        /// This stub takes no server version, so every server gets the same store types; the real
        /// manifest is built for the server version given by the manifest token.
        /// </summary>
        internal NpgsqlProviderManifest() : base(XmlReader.Create(new StringReader(Xml)))
        {
        }

        /// <summary>
        /// This stub throws for every information type, while the real manifest returns the store
        /// schema definition and mapping XML when EF6 asks for them.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
        {
            // Only the design-time tools ask for the store schema descriptions; the programs never do.
            throw new NotSupportedException(informationType);
        }

        /// <summary>The store type a column of this EDM type gets.</summary>
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var primitive = (PrimitiveType)(edmType.EdmType is EnumType e ? e.UnderlyingType : edmType.EdmType);
            var facets = edmType.Facets;
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return Default("bool");
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return Default("int2");
                case PrimitiveTypeKind.Int32: return Default("int4");
                case PrimitiveTypeKind.Int64: return Default("int8");
                case PrimitiveTypeKind.Single: return Default("float4");
                case PrimitiveTypeKind.Double: return Default("float8");
                case PrimitiveTypeKind.Guid: return Default("uuid");
                case PrimitiveTypeKind.Binary: return TypeUsage.CreateBinaryTypeUsage(Store("bytea"), false);
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDateTimeTypeUsage(Store("timestamp"), Byte(facets, "Precision"));
                case PrimitiveTypeKind.Time: return TypeUsage.CreateTimeTypeUsage(Store("interval"), Byte(facets, "Precision"));
                case PrimitiveTypeKind.Decimal:
                    var precision = Byte(facets, "Precision");
                    var scale = Byte(facets, "Scale");
                    return precision.HasValue && scale.HasValue
                        ? TypeUsage.CreateDecimalTypeUsage(Store("numeric"), precision.Value, scale.Value)
                        : TypeUsage.CreateDecimalTypeUsage(Store("numeric"));
                case PrimitiveTypeKind.String:
                    var maxLength = Int(facets, "MaxLength");
                    var fixedLength = facets.TryGetValue("FixedLength", false, out var f) && f.Value is bool b && b;
                    if (maxLength == null)
                        return TypeUsage.CreateStringTypeUsage(Store("text"), true, false);
                    return TypeUsage.CreateStringTypeUsage(Store(fixedLength ? "bpchar" : "varchar"), true, fixedLength, maxLength.Value);
            }
            throw new NotSupportedException("No PostgreSQL type for " + primitive.Name);
        }

        /// <summary>The EDM type a column of this store type reads as.</summary>
        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var name = storeType.EdmType.Name;
            var edm = StoreTypeNameToEdmPrimitiveType[name];
            var facets = storeType.Facets;
            switch (name)
            {
                case "text": return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "varchar":
                case "bpchar":
                    var maxLength = Int(facets, "MaxLength");
                    return maxLength.HasValue
                        ? TypeUsage.CreateStringTypeUsage(edm, true, name == "bpchar", maxLength.Value)
                        : TypeUsage.CreateStringTypeUsage(edm, true, name == "bpchar");
                case "numeric":
                    var precision = Byte(facets, "Precision");
                    var scale = Byte(facets, "Scale");
                    return precision.HasValue && scale.HasValue
                        ? TypeUsage.CreateDecimalTypeUsage(edm, precision.Value, scale.Value)
                        : TypeUsage.CreateDecimalTypeUsage(edm);
                case "bytea": return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case "timestamp":
                case "date": return TypeUsage.CreateDateTimeTypeUsage(edm, Byte(facets, "Precision"));
                case "time":
                case "interval": return TypeUsage.CreateTimeTypeUsage(edm, Byte(facets, "Precision"));
                default: return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        /// <summary>LIKE patterns built from a string's Contains/StartsWith/EndsWith escape with a backslash.</summary>
        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '\\';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
        }

        public override bool SupportsInExpression()
        {
            return true;
        }

        PrimitiveType Store(string name)
        {
            return StoreTypeNameToStorePrimitiveType[name];
        }

        TypeUsage Default(string name)
        {
            return TypeUsage.CreateDefaultTypeUsage(Store(name));
        }

        static byte? Byte(ReadOnlyMetadataCollection<Facet> facets, string name)
        {
            return facets.TryGetValue(name, false, out var f) && !f.IsUnbounded && f.Value != null ? (byte?)System.Convert.ToByte(f.Value) : null;
        }

        static int? Int(ReadOnlyMetadataCollection<Facet> facets, string name)
        {
            return facets.TryGetValue(name, false, out var f) && !f.IsUnbounded && f.Value != null ? (int?)System.Convert.ToInt32(f.Value) : null;
        }
    }
}
