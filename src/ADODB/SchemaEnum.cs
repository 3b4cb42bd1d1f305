/*
 * Schema kinds, 0 to 43 in one unbroken run plus -1 for a provider-specific schema, with one value
 * named twice.
 */
namespace CodeLib.ADODB {
    using System.Runtime.InteropServices;
    
    
    [TypeLibType((short)0)]
    public enum SchemaEnum {
        
        /// <summary>
        /// The only negative value; it sits outside 0 to 43, so a range check on those bounds would
        /// reject it.
        /// </summary>
        adSchemaProviderSpecific = -1,
        
        adSchemaAsserts = 0,
        
        adSchemaCatalogs = 1,
        
        adSchemaCharacterSets = 2,
        
        adSchemaCollations = 3,
        
        adSchemaColumns = 4,
        
        adSchemaCheckConstraints = 5,
        
        adSchemaConstraintColumnUsage = 6,
        
        adSchemaConstraintTableUsage = 7,
        
        adSchemaKeyColumnUsage = 8,
        
        /// <summary>
        /// adSchemaReferentialContraints and adSchemaReferentialConstraints both hold 9, so
        /// ToString or Enum.GetName on 9 may give either name, and a switch cannot have both as
        /// case labels.
        /// </summary>
        adSchemaReferentialContraints = 9,
        
        adSchemaReferentialConstraints = 9,
        
        adSchemaTableConstraints = 10,
        
        adSchemaColumnsDomainUsage = 11,
        
        adSchemaIndexes = 12,
        
        adSchemaColumnPrivileges = 13,
        
        adSchemaTablePrivileges = 14,
        
        adSchemaUsagePrivileges = 15,
        
        adSchemaProcedures = 16,
        
        adSchemaSchemata = 17,
        
        adSchemaSQLLanguages = 18,
        
        adSchemaStatistics = 19,
        
        adSchemaTables = 20,
        
        adSchemaTranslations = 21,
        
        adSchemaProviderTypes = 22,
        
        adSchemaViews = 23,
        
        adSchemaViewColumnUsage = 24,
        
        adSchemaViewTableUsage = 25,
        
        adSchemaProcedureParameters = 26,
        
        adSchemaForeignKeys = 27,
        
        adSchemaPrimaryKeys = 28,
        
        adSchemaProcedureColumns = 29,
        
        adSchemaDBInfoKeywords = 30,
        
        adSchemaDBInfoLiterals = 31,
        
        adSchemaCubes = 32,
        
        adSchemaDimensions = 33,
        
        adSchemaHierarchies = 34,
        
        adSchemaLevels = 35,
        
        adSchemaMeasures = 36,
        
        adSchemaProperties = 37,
        
        adSchemaMembers = 38,
        
        adSchemaTrustees = 39,
        
        adSchemaFunctions = 40,
        
        adSchemaActions = 41,
        
        adSchemaCommands = 42,
        
        adSchemaSets = 43,
    }
}
