/*
 * Holds six small lookup tables in a strongly typed DataSet, each with a required string code that
 * serves as primary key and one optional string column. A new instance builds all six in
 * InitClass. The deserializing constructor and ReadXmlSerializable instead rebuild only the tables
 * a schema or XML document names, and must call InitVars after Merge so the cached table and
 * column fields point at the objects really held in Tables. Each table class makes typed rows
 * through NewRowFromBuilder, finds rows by code, and re-raises the base row events as typed
 * events. Row classes reach their cells through column fields cached by their table.
 */
namespace BravaVan
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Schema;
        
    /// <summary>
    /// Typed container for the six lookup tables. Each table can be reached both through its typed
    /// property and through Tables by name, and the two agree only while InitVars runs after any
    /// change to the set of tables. Every constructor subscribes SchemaChanged to the table and
    /// relation collections so that removing a table rebinds the cached fields.
    /// </summary>
    [Serializable, ToolboxItem(true), DesignerCategory("code"), DebuggerStepThrough]
    public class DS_AppData : DataSet
    {
        /// <summary>
        /// Cached reference to the tbl_AudioTypes table in Tables. InitClass assigns it directly;
        /// InitVars reassigns it by name and leaves it null when no table of that name is present.
        /// The five table fields below follow the same rule.
        /// </summary>
        private tbl_AudioTypesDataTable tabletbl_AudioTypes;
        
        private tbl_CountriesDataTable tabletbl_Countries;
        
        private tbl_LanguagesDataTable tabletbl_Languages;
        
        private tbl_AvailLanguagesDataTable tabletbl_AvailLanguages;
        
        private tbl_SubtitleTypesDataTable tabletbl_SubtitleTypes;
        
        private tbl_VideoTypesDataTable tabletbl_VideoTypes;

        /// <summary>
        /// A fresh instance gets its layout from InitClass, which assigns the six table fields
        /// itself, so no InitVars call is needed here. The handler is attached after InitClass, so
        /// the six Tables.Add calls made there never reach SchemaChanged.
        /// </summary>
        public DS_AppData()
        {
            this.InitClass();
            // One delegate serves both collections; SchemaChanged reacts the same way whether a
            // table or a relation was removed.
            CollectionChangeEventHandler handler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += handler;
            base.Relations.CollectionChanged += handler;
        }
        
        /// <summary>
        /// Rebuilds the set from serialization data. When the data carries an XmlSchema string,
        /// that schema decides which of the six tables exist and with what settings; when it
        /// carries none, the default layout from InitClass is used. In both cases
        /// GetSerializationData then loads the stored content into the tables prepared here, so the
        /// layout must be complete before that call.
        /// </summary>
        protected DS_AppData(SerializationInfo info, StreamingContext context)
        {
            // A null schema string sends control to the else branch and the default layout.
            string s = (string) info.GetValue("XmlSchema", typeof(string));
            if (s != null)
            {
                // The schema is read into a plain DataSet that acts only as a template: its tables
                // supply names and settings for the typed wrappers, and the later Merge copies
                // their columns and constraints. ReadXmlSchema reads structure only, so the
                // template holds no rows.
                DataSet dataSet = new DataSet();
                dataSet.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(s)));
                // Each typed table is added only when the schema names it; a table the schema
                // lacks stays absent, and InitVars later leaves its field and property null. The
                // wrapper constructor copies settings only, so the table has no columns yet at
                // this point.
                if (dataSet.Tables["tbl_AudioTypes"] != null)
                {
                    base.Tables.Add(new tbl_AudioTypesDataTable(dataSet.Tables["tbl_AudioTypes"]));
                }
                if (dataSet.Tables["tbl_Countries"] != null)
                {
                    base.Tables.Add(new tbl_CountriesDataTable(dataSet.Tables["tbl_Countries"]));
                }
                if (dataSet.Tables["tbl_Languages"] != null)
                {
                    base.Tables.Add(new tbl_LanguagesDataTable(dataSet.Tables["tbl_Languages"]));
                }
                if (dataSet.Tables["tbl_AvailLanguages"] != null)
                {
                    base.Tables.Add(new tbl_AvailLanguagesDataTable(dataSet.Tables["tbl_AvailLanguages"]));
                }
                if (dataSet.Tables["tbl_SubtitleTypes"] != null)
                {
                    base.Tables.Add(new tbl_SubtitleTypesDataTable(dataSet.Tables["tbl_SubtitleTypes"]));
                }
                if (dataSet.Tables["tbl_VideoTypes"] != null)
                {
                    base.Tables.Add(new tbl_VideoTypesDataTable(dataSet.Tables["tbl_VideoTypes"]));
                }
                // The set-level settings come from the stored schema, so its locale, case rule and
                // EnforceConstraints value replace the defaults InitClass would have set.
                this.DataSetName = dataSet.DataSetName;
                this.Prefix = dataSet.Prefix;
                this.Namespace = dataSet.Namespace;
                base.Locale = dataSet.Locale;
                base.CaseSensitive = dataSet.CaseSensitive;
                base.EnforceConstraints = dataSet.EnforceConstraints;
                // Merge with MissingSchemaAction.Add gives each typed wrapper the columns and
                // constraints it lacks from the matching template table, which is how the tables
                // added above get their layout. Tables in the template that match none of the six
                // are added as plain tables.
                base.Merge(dataSet, false, MissingSchemaAction.Add);
                // InitVars has to follow Merge: before it the six table fields are still null, and
                // each wrapper's column fields are null because the wrapper constructor does not
                // run its own InitClass.
                this.InitVars();
            }
            else
            {
                this.InitClass();
            }
            // The stored content is loaded last, into whichever layout the branch above produced.
            base.GetSerializationData(info, context);
            // Attached after loading, so building and merging the tables above never reached
            // SchemaChanged.
            CollectionChangeEventHandler handler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += handler;
            base.Relations.CollectionChanged += handler;
        }
        
        /// <summary>
        /// Returns the cached field instead of looking in Tables, so it is only as current as the
        /// last InitClass or InitVars, and it is null when a deserialized schema lacked this table.
        /// Browsable false hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tbl_AudioTypesDataTable tbl_AudioTypes
        {
            get
            {
                return this.tabletbl_AudioTypes;
            }
        }
        
        /// <summary>
        /// Same pattern for tbl_Countries: the cached field, null when the table is missing from a
        /// deserialized schema.
        /// </summary>
        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tbl_CountriesDataTable tbl_Countries
        {
            get
            {
                return this.tabletbl_Countries;
            }
        }
        
        /// <summary>
        /// Same pattern for tbl_Languages, keyed by LanguageCode.
        /// </summary>
        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tbl_LanguagesDataTable tbl_Languages
        {
            get
            {
                return this.tabletbl_Languages;
            }
        }

        /// <summary>
        /// The tbl_AvailLanguages table is keyed by LngID rather than by a column ending in Code,
        /// but is cached and exposed the same way.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), BrowsableAttribute(false)]
        public tbl_AvailLanguagesDataTable tbl_AvailLanguages
        {
            get
            {
                return this.tabletbl_AvailLanguages;
            }
        }
        
        /// <summary>
        /// Same pattern for tbl_SubtitleTypes, keyed by SubtitleTypeCode.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), BrowsableAttribute(false)]
        public tbl_SubtitleTypesDataTable tbl_SubtitleTypes
        {
            get
            {
                return this.tabletbl_SubtitleTypes;
            }
        }
        
        /// <summary>
        /// Same pattern for tbl_VideoTypes, keyed by VideoTypeCode.
        /// </summary>
        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tbl_VideoTypesDataTable tbl_VideoTypes
        {
            get
            {
                return this.tabletbl_VideoTypes;
            }
        }
        
        /// <summary>
        /// base.Clone copies the structure, without rows, into a new instance of the same runtime
        /// type, which the cast relies on. InitVars then rebinds the clone's table fields to the
        /// tables the clone actually holds, so its typed properties read from the clone and not
        /// from this set.
        /// </summary>
        public override DataSet Clone()
        {
            DS_AppData data = (DS_AppData) base.Clone();
            data.InitVars();
            return data;
        }

        /// <summary>
        /// Both overrides return false unconditionally, so the designer does not persist the Tables
        /// and Relations collections of this set.
        /// </summary>
        protected override bool ShouldSerializeTables()
        {
            return false;
        }
        
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        /// <summary>
        /// Reads a whole XML document into a plain DataSet and rebuilds this set from it, following
        /// the same steps as the deserializing constructor. Reset first empties this instance,
        /// dropping the six tables InitClass built, so only tables the document yields come back.
        /// Unlike the constructor's schema-only template, ReadXml here brings rows as well, so
        /// Merge copies data into the typed tables too.
        /// </summary>
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            this.Reset();
            // Any of the six tables that the document does not yield stays missing, and its typed
            // property reads null after InitVars.
            DataSet dataSet = new DataSet();
            dataSet.ReadXml(reader);
            if (dataSet.Tables["tbl_AudioTypes"] != null)
            {
                base.Tables.Add(new tbl_AudioTypesDataTable(dataSet.Tables["tbl_AudioTypes"]));
            }
            if (dataSet.Tables["tbl_Countries"] != null)
            {
                base.Tables.Add(new tbl_CountriesDataTable(dataSet.Tables["tbl_Countries"]));
            }
            if (dataSet.Tables["tbl_Languages"] != null)
            {
                base.Tables.Add(new tbl_LanguagesDataTable(dataSet.Tables["tbl_Languages"]));
            }
            if (dataSet.Tables["tbl_AvailLanguages"] != null)
            {
                base.Tables.Add(new tbl_AvailLanguagesDataTable(dataSet.Tables["tbl_AvailLanguages"]));
            }
            if (dataSet.Tables["tbl_SubtitleTypes"] != null)
            {
                base.Tables.Add(new tbl_SubtitleTypesDataTable(dataSet.Tables["tbl_SubtitleTypes"]));
            }
            if (dataSet.Tables["tbl_VideoTypes"] != null)
            {
                base.Tables.Add(new tbl_VideoTypesDataTable(dataSet.Tables["tbl_VideoTypes"]));
            }
            // As in the constructor, the document's own settings replace the ones InitClass would
            // have set.
            this.DataSetName = dataSet.DataSetName;
            this.Prefix = dataSet.Prefix;
            this.Namespace = dataSet.Namespace;
            base.Locale = dataSet.Locale;
            base.CaseSensitive = dataSet.CaseSensitive;
            base.EnforceConstraints = dataSet.EnforceConstraints;
            // The typed tables are empty when Merge runs, so every row they end up with comes from
            // the template along with the missing columns and constraints.
            base.Merge(dataSet, false, MissingSchemaAction.Add);
            // Rebinding is required because Reset and the new wrapper tables replaced every object
            // the cached fields pointed at.
            this.InitVars();
        }
 
        /// <summary>
        /// Produces an XmlSchema object describing this set by a round trip through memory: the
        /// schema is written out as XML text and then parsed back.
        /// </summary>
        protected override XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8.
            base.WriteXmlSchema(new XmlTextWriter(stream, null));
            // The writer leaves the stream position at the end of what it wrote; without rewinding
            // to 0, the reader would start past the content and find nothing to parse.
            stream.Position = 0L;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        /// <summary>
        /// Re-reads each of the six tables from Tables by name and, for each one found, lets that
        /// table rebind its own column fields. A missing table leaves its field null and is
        /// skipped, so a set holding only some of the tables is accepted. In this class it runs
        /// after the deserializing Merge, after ReadXmlSerializable, after Clone and on any removal
        /// reported to SchemaChanged.
        /// </summary>
        internal void InitVars()
        {
            // Tables created by this class are all typed wrappers, so the cast matches the table
            // found under this name.
            this.tabletbl_AudioTypes = ((tbl_AudioTypesDataTable) base.Tables["tbl_AudioTypes"]);
            if (this.tabletbl_AudioTypes != null)
            {
                this.tabletbl_AudioTypes.InitVars();
            }
            this.tabletbl_Countries = ((tbl_CountriesDataTable) base.Tables["tbl_Countries"]);
            if (this.tabletbl_Countries != null)
            {
                this.tabletbl_Countries.InitVars();
            }
            this.tabletbl_Languages = ((tbl_LanguagesDataTable) base.Tables["tbl_Languages"]);
            if (this.tabletbl_Languages != null)
            {
                this.tabletbl_Languages.InitVars();
            }
            this.tabletbl_AvailLanguages = ((tbl_AvailLanguagesDataTable) base.Tables["tbl_AvailLanguages"]);
            if (this.tabletbl_AvailLanguages != null)
            {
                this.tabletbl_AvailLanguages.InitVars();
            }
            this.tabletbl_SubtitleTypes = ((tbl_SubtitleTypesDataTable) base.Tables["tbl_SubtitleTypes"]);
            if (this.tabletbl_SubtitleTypes != null)
            {
                this.tabletbl_SubtitleTypes.InitVars();
            }
            this.tabletbl_VideoTypes = ((tbl_VideoTypesDataTable) base.Tables["tbl_VideoTypes"]);
            if (this.tabletbl_VideoTypes != null)
            {
                this.tabletbl_VideoTypes.InitVars();
            }
        }

        /// <summary>
        /// Defines the default layout of a new set: name, namespace, culture and constraint
        /// setting, then the six tables in a fixed order, each made by its parameterless
        /// constructor, which runs that table's own InitClass to add its columns and key.
        /// </summary>
        private void InitClass()
        {
            this.DataSetName = "DS_AppData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_AppData.xsd";
            // The set uses the German culture for locale-sensitive work such as string comparison;
            // the tables added here set no Locale of their own, so they inherit it.
            base.Locale = new System.Globalization.CultureInfo("de-DE");
            // With CaseSensitive false, codes that differ only in letter case count as equal for
            // key lookups and for the unique rule: FindByCountryCode("ab") finds a row whose
            // CountryCode is "AB".
            base.CaseSensitive = false;
            // With EnforceConstraints false, the unique and non-null rules that each table
            // declares are not checked while rows are edited; switching it to true later checks
            // every row and throws a ConstraintException if any rule is broken.
            base.EnforceConstraints = false;
            // Each field is assigned before its table is added, so the typed properties are valid
            // as soon as InitClass returns, without a call to InitVars.
            this.tabletbl_AudioTypes = new tbl_AudioTypesDataTable();
            base.Tables.Add(this.tabletbl_AudioTypes);
            this.tabletbl_Countries = new tbl_CountriesDataTable();
            base.Tables.Add(this.tabletbl_Countries);
            this.tabletbl_Languages = new tbl_LanguagesDataTable();
            base.Tables.Add(this.tabletbl_Languages);
            this.tabletbl_AvailLanguages = new tbl_AvailLanguagesDataTable();
            base.Tables.Add(this.tabletbl_AvailLanguages);
            this.tabletbl_SubtitleTypes = new tbl_SubtitleTypesDataTable();
            base.Tables.Add(this.tabletbl_SubtitleTypes);
            this.tabletbl_VideoTypes = new tbl_VideoTypesDataTable();
            base.Tables.Add(this.tabletbl_VideoTypes);
        }

        /// <summary>
        /// Follows the ShouldSerialize naming pattern that the component designer looks for;
        /// returning false tells it not to persist the tbl_AudioTypes property. The five methods
        /// below do the same for the other five tables.
        /// </summary>
        private bool ShouldSerializetbl_AudioTypes()
        {
            return false;
        }

        private bool ShouldSerializetbl_Countries()
        {
            return false;
        }

        private bool ShouldSerializetbl_Languages()
        {
            return false;
        }

        private bool ShouldSerializetbl_AvailLanguages()
        {
            return false;
        }

        private bool ShouldSerializetbl_SubtitleTypes()
        {
            return false;
        }

        private bool ShouldSerializetbl_VideoTypes()
        {
            return false;
        }

        /// <summary>
        /// Runs on every change to the table or relation collection but acts only on removals,
        /// rebinding all six table fields so that none keeps pointing at a table no longer in the
        /// set. Additions are ignored here, so a table added later under one of the six names
        /// reaches its typed property only once InitVars runs again.
        /// </summary>
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove)
            {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Handler signatures for the typed row events, one per table; each handler receives the
        /// table as sender and an event object carrying the typed row and the DataRowAction.
        /// </summary>
        public delegate void tbl_AudioTypesRowChangeEventHandler(object sender, tbl_AudioTypesRowChangeEvent e);
        
        public delegate void tbl_AvailLanguagesRowChangeEventHandler(object sender, tbl_AvailLanguagesRowChangeEvent e);
        
        public delegate void tbl_CountriesRowChangeEventHandler(object sender, tbl_CountriesRowChangeEvent e);
        
        public delegate void tbl_LanguagesRowChangeEventHandler(object sender, tbl_LanguagesRowChangeEvent e);
        
        public delegate void tbl_SubtitleTypesRowChangeEventHandler(object sender, tbl_SubtitleTypesRowChangeEvent e);
        
        public delegate void tbl_VideoTypesRowChangeEventHandler(object sender, tbl_VideoTypesRowChangeEvent e);

        /// <summary>
        /// Typed table of audio types: AudioTypeCode is a required string primary key and AudioType
        /// an optional string. The parameterless constructor builds the columns itself, while the
        /// constructor taking a DataTable copies settings only and leaves the columns to a later
        /// Merge followed by InitVars. IEnumerable lets foreach walk the rows; they come out as
        /// object, so a loop variable typed as tbl_AudioTypesRow casts each one.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_AudioTypesDataTable : DataTable, System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Column fields are set by InitClass or, for a wrapper table, by InitVars; the row
            /// accessors index by them, so rows can only be read once they are set.
            /// </summary>
            private DataColumn columnAudioTypeCode;
            
            private DataColumn columnAudioType;
            
            /// <summary>
            /// Backing delegates for the four typed events; each is null until a handler subscribes
            /// and null again once its last handler is removed.
            /// </summary>
            private tbl_AudioTypesRowChangeEventHandler tbl_AudioTypesRowChangedEvent;
            
            private tbl_AudioTypesRowChangeEventHandler tbl_AudioTypesRowChangingEvent;
            
            private tbl_AudioTypesRowChangeEventHandler tbl_AudioTypesRowDeletedEvent;
            
            private tbl_AudioTypesRowChangeEventHandler tbl_AudioTypesRowDeletingEvent;

            /// <summary>
            /// base receives the fixed name under which InitVars and the deserializing paths look
            /// this table up in Tables.
            /// </summary>
            internal tbl_AudioTypesDataTable() : 
                    base("tbl_AudioTypes")
            {
                this.InitClass();
            }

            /// <summary>
            /// Wraps the settings of a template table without copying its columns, rows or
            /// constraints. CaseSensitive, Locale and Namespace are copied only where the template
            /// differs from its own DataSet, so a template that merely inherited them leaves this
            /// table inheriting from DS_AppData as well. The template must belong to a DataSet,
            /// since its DataSet property is dereferenced.
            /// </summary>
            internal tbl_AudioTypesDataTable(DataTable table) : 
                    base(table.TableName)
            {
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    base.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by name: a template at en-US inside a set at de-DE gives
                // "en-US" against "de-DE", so the locale is copied; when both are de-DE nothing is
                // set and the table keeps inheriting.
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    base.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    base.Namespace = table.Namespace;
                }
                // Prefix, MinimumCapacity and DisplayExpression are copied in every case, whether
                // or not they differ from the set.
                this.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that AcceptChanges has not
            /// yet removed: with three accepted rows of which one is then deleted, Count stays 3.
            /// </summary>
            [BrowsableAttribute(false)]
            public int Count
            {
                get
                {
                    return base.Rows.Count;
                }
            }
            
            /// <summary>
            /// Internal so that the row class can index cells by column object; set by InitClass or
            /// InitVars.
            /// </summary>
            internal DataColumn AudioTypeCodeColumn
            {
                get
                {
                    return this.columnAudioTypeCode;
                }
            }
            
            internal DataColumn AudioTypeColumn
            {
                get
                {
                    return this.columnAudioType;
                }
            }
            
            /// <summary>
            /// Indexes Rows by position and casts to the typed row; valid positions run from 0 to
            /// Count - 1, and Rows rejects any other.
            /// </summary>
            public tbl_AudioTypesRow this[int index]
            {
                get
                {
                    return ((tbl_AudioTypesRow) base.Rows[index]);
                }
            }
            
            /// <summary>
            /// The synchronized accessors lock this table instance while combining or removing, so
            /// concurrent subscriptions cannot lose a handler. Removing a handler that was never
            /// added leaves the list unchanged.
            /// </summary>
            public event tbl_AudioTypesRowChangeEventHandler tbl_AudioTypesRowChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_AudioTypesRowChangedEvent = (tbl_AudioTypesRowChangeEventHandler) Delegate.Combine(this.tbl_AudioTypesRowChangedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_AudioTypesRowChangedEvent = (tbl_AudioTypesRowChangeEventHandler) Delegate.Remove(this.tbl_AudioTypesRowChangedEvent, value);
                }
            }
            
            public event tbl_AudioTypesRowChangeEventHandler tbl_AudioTypesRowChanging
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_AudioTypesRowChangingEvent = (tbl_AudioTypesRowChangeEventHandler) Delegate.Combine(this.tbl_AudioTypesRowChangingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_AudioTypesRowChangingEvent = (tbl_AudioTypesRowChangeEventHandler) Delegate.Remove(this.tbl_AudioTypesRowChangingEvent, value);
                }
            }
            
            public event tbl_AudioTypesRowChangeEventHandler tbl_AudioTypesRowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_AudioTypesRowDeletedEvent = (tbl_AudioTypesRowChangeEventHandler) Delegate.Combine(this.tbl_AudioTypesRowDeletedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_AudioTypesRowDeletedEvent = (tbl_AudioTypesRowChangeEventHandler) Delegate.Remove(this.tbl_AudioTypesRowDeletedEvent, value);
                }
            }
            
            public event tbl_AudioTypesRowChangeEventHandler tbl_AudioTypesRowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_AudioTypesRowDeletingEvent = (tbl_AudioTypesRowChangeEventHandler) Delegate.Combine(this.tbl_AudioTypesRowDeletingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_AudioTypesRowDeletingEvent = (tbl_AudioTypesRowChangeEventHandler) Delegate.Remove(this.tbl_AudioTypesRowDeletingEvent, value);
                }
            }

            /// <summary>
            /// The row must come from this table's NewRow or Newtbl_AudioTypesRow and still be
            /// detached; Rows.Add rejects a row that already belongs to a table.
            /// </summary>
            public void Addtbl_AudioTypesRow(tbl_AudioTypesRow row)
            {
                base.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates a typed row, fills it by position and appends it. The array order must match
            /// the column order set in InitClass: Addtbl_AudioTypesRow("a", "b") puts "a" in
            /// AudioTypeCode and "b" in AudioType. Rows.Add raises the changing and changed events
            /// with action Add before the row is returned.
            /// </summary>
            public tbl_AudioTypesRow Addtbl_AudioTypesRow(string AudioTypeCode, string AudioType)
            {
                tbl_AudioTypesRow row = (tbl_AudioTypesRow) this.NewRow();
                row.ItemArray = new object[] { AudioTypeCode, AudioType };
                base.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Rows.Find needs the primary key set in InitClass and takes one value per key column,
            /// hence the one-element array. It returns null when no row has that code, and the cast
            /// passes the null through to the caller.
            /// </summary>
            public tbl_AudioTypesRow FindByAudioTypeCode(string AudioTypeCode)
            {
                return ((tbl_AudioTypesRow) base.Rows.Find(new object[] { AudioTypeCode }));
            }
            
            /// <summary>
            /// Enumerates Rows directly, so rows marked Deleted are included, as they are in Count.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator()
            {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone copies the structure into a new instance obtained from CreateInstance;
            /// InitVars then rebinds the clone's column fields to the columns the clone holds.
            /// </summary>
            public override DataTable Clone()
            {
                tbl_AudioTypesDataTable table = (tbl_AudioTypesDataTable) base.Clone();
                table.InitVars();
                return table;
            }

            /// <summary>
            /// The base class calls this when it needs a new table of this type, as in Clone; it
            /// uses the parameterless constructor, so the new table starts with its own columns and
            /// key.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tbl_AudioTypesDataTable();
            }

            /// <summary>
            /// Looks the two columns up by name; a name missing from Columns leaves its field null.
            /// </summary>
            internal void InitVars()
            {
                this.columnAudioTypeCode = base.Columns["AudioTypeCode"];
                this.columnAudioType = base.Columns["AudioType"];
            }

            /// <summary>
            /// Defines the fixed layout: two string columns mapped as XML elements, then a unique
            /// constraint marked as primary key on the code column, then the code column's own
            /// rules.
            /// </summary>
            private void InitClass()
            {
                this.columnAudioTypeCode = new DataColumn("AudioTypeCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAudioTypeCode);
                this.columnAudioType = new DataColumn("AudioType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAudioType);
                // The true argument makes this constraint the primary key, which
                // FindByAudioTypeCode relies on; Rows.Find on a table without a primary key throws
                // MissingPrimaryKeyException.
                this.Constraints.Add(new UniqueConstraint("DS_AppDataKey1", new DataColumn[] { this.columnAudioTypeCode }, true));
                // The code column rejects DBNull and duplicates, but under the set's default
                // EnforceConstraints false these rules are checked only once enforcement is
                // switched on.
                this.columnAudioTypeCode.AllowDBNull = false;
                this.columnAudioTypeCode.Unique = true;
            }

            /// <summary>
            /// Returns a detached typed row with this table's layout; it joins the table only
            /// through Addtbl_AudioTypesRow or Rows.Add.
            /// </summary>
            public tbl_AudioTypesRow Newtbl_AudioTypesRow()
            {
                return (tbl_AudioTypesRow) this.NewRow();
            }

            /// <summary>
            /// DataTable calls this whenever it builds a row, so rows from NewRow, from loading and
            /// from merging all come back as tbl_AudioTypesRow, which every cast to that type in
            /// this class depends on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_AudioTypesRow(builder);
            }

            /// <summary>
            /// Lets the base class create arrays of the typed row type, such as the array Select
            /// returns.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tbl_AudioTypesRow);
            }

            /// <summary>
            /// The base handler runs first, so subscribers to the standard RowChanged event hear of
            /// the change before the typed event does; the typed event then receives the same row,
            /// cast, and the same action.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.tbl_AudioTypesRowChangedEvent != null)
                {
                    this.tbl_AudioTypesRowChangedEvent(this, new tbl_AudioTypesRowChangeEvent((tbl_AudioTypesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised before a change is applied; an exception thrown by a typed handler here
            /// propagates to the code that made the change.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.tbl_AudioTypesRowChangingEvent != null)
                {
                    this.tbl_AudioTypesRowChangingEvent(this, new tbl_AudioTypesRowChangeEvent((tbl_AudioTypesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Deleted follows Deleting for the same row; both typed events pass on the action
            /// reported by the base event.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.tbl_AudioTypesRowDeletedEvent != null)
                {
                    this.tbl_AudioTypesRowDeletedEvent(this, new tbl_AudioTypesRowChangeEvent((tbl_AudioTypesRow) e.Row, e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.tbl_AudioTypesRowDeletingEvent != null)
                {
                    this.tbl_AudioTypesRowDeletingEvent(this, new tbl_AudioTypesRowChangeEvent((tbl_AudioTypesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out at once, unlike Delete, which only marks it; a removed
            /// row leaves no pending deletion behind and no longer counts in Count.
            /// </summary>
            public void Removetbl_AudioTypesRow(tbl_AudioTypesRow row)
            {
                base.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// Typed row of tbl_AudioTypes; it caches its table once in the constructor and reaches
        /// every cell through that table's column fields.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_AudioTypesRow : DataRow
        {
            
            private tbl_AudioTypesDataTable tabletbl_AudioTypes;

            internal tbl_AudioTypesRow(DataRowBuilder rb) : 
                    base(rb)
            {
                // The cast holds because rows of this type are built only by NewRowFromBuilder of
                // tbl_AudioTypesDataTable.
                this.tabletbl_AudioTypes = ((tbl_AudioTypesDataTable) this.Table);
            }

            /// <summary>
            /// The code getter casts without a guard, so a DBNull in this cell surfaces as an
            /// InvalidCastException itself rather than the StrongTypingException the optional
            /// column throws.
            /// </summary>
            public string AudioTypeCode
            {
                get
                {
                    return ((string) this[this.tabletbl_AudioTypes.AudioTypeCodeColumn]);
                }
                // Changing the code changes the primary key value; under the set's
                // case-insensitive comparison, a new code differing from another row's only in
                // case counts as the same key.
                set
                {
                    this[this.tabletbl_AudioTypes.AudioTypeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull cell cannot be cast to string; the getter turns that InvalidCastException
            /// into a StrongTypingException that keeps the original as its inner exception. Call
            /// IsAudioTypeNull first when the value may be missing.
            /// </summary>
            public string AudioType
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_AudioTypes.AudioTypeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_AudioTypes.AudioTypeColumn] = value;
                }
            }

            /// <summary>
            /// True when the cell holds DBNull, which includes a new row whose AudioType was never
            /// assigned, since the column has no default value.
            /// </summary>
            public bool IsAudioTypeNull()
            {
                return this.IsNull(this.tabletbl_AudioTypes.AudioTypeColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is DBNull.Value, so afterwards IsAudioTypeNull returns true and the
            /// AudioType getter throws.
            /// </summary>
            public void SetAudioTypeNull()
            {
                this[this.tabletbl_AudioTypes.AudioTypeColumn] = Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event data for the four typed audio type events: the affected row and the DataRowAction
        /// from the base event, stored at construction and exposed read-only.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_AudioTypesRowChangeEvent : EventArgs
        {
            
            private tbl_AudioTypesRow eventRow;
            
            private DataRowAction eventAction;

            public tbl_AudioTypesRowChangeEvent(tbl_AudioTypesRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tbl_AudioTypesRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Typed table of countries with the same shape as the audio type table: CountryCode is the
        /// required string primary key and CountryName an optional string. Rows are looked up by
        /// code, created typed through NewRowFromBuilder, and announced through four typed events
        /// after the base ones.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_CountriesDataTable : DataTable, System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Bound by InitClass or InitVars; tbl_CountriesRow reads and writes cells through
            /// these two fields.
            /// </summary>
            private DataColumn columnCountryCode;
            
            private DataColumn columnCountryName;
            
            /// <summary>
            /// Each delegate stays null until a handler subscribes; the On… overrides test for null
            /// before raising.
            /// </summary>
            private tbl_CountriesRowChangeEventHandler tbl_CountriesRowChangedEvent;
            
            private tbl_CountriesRowChangeEventHandler tbl_CountriesRowChangingEvent;
            
            private tbl_CountriesRowChangeEventHandler tbl_CountriesRowDeletedEvent;
            
            private tbl_CountriesRowChangeEventHandler tbl_CountriesRowDeletingEvent;

            internal tbl_CountriesDataTable() : 
                    base("tbl_Countries")
            {
                this.InitClass();
            }

            /// <summary>
            /// Copies only the settings of the template table; columns and key arrive with the
            /// later Merge, and the column fields stay null until InitVars runs.
            /// </summary>
            internal tbl_CountriesDataTable(DataTable table) : 
                    base(table.TableName)
            {
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    base.CaseSensitive = table.CaseSensitive;
                }
                // A template whose culture name matches its set's, such as de-DE in both, leaves
                // this table inheriting the locale of DS_AppData.
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    base.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    base.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges removes them.
            /// </summary>
            [BrowsableAttribute(false)]
            public int Count
            {
                get
                {
                    return base.Rows.Count;
                }
            }
            
            internal DataColumn CountryCodeColumn
            {
                get
                {
                    return this.columnCountryCode;
                }
            }
            
            internal DataColumn CountryNameColumn
            {
                get
                {
                    return this.columnCountryName;
                }
            }
            
            /// <summary>
            /// Valid positions are 0 to Count - 1; the cast succeeds because every row in this
            /// table is built as tbl_CountriesRow.
            /// </summary>
            public tbl_CountriesRow this[int index]
            {
                get
                {
                    return ((tbl_CountriesRow) base.Rows[index]);
                }
            }
            
            /// <summary>
            /// Add and remove lock this table instance, so two threads subscribing at once both end
            /// up in the invocation list.
            /// </summary>
            public event tbl_CountriesRowChangeEventHandler tbl_CountriesRowChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_CountriesRowChangedEvent = (tbl_CountriesRowChangeEventHandler) Delegate.Combine(this.tbl_CountriesRowChangedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_CountriesRowChangedEvent = (tbl_CountriesRowChangeEventHandler) Delegate.Remove(this.tbl_CountriesRowChangedEvent, value);
                }
            }
            
            public event tbl_CountriesRowChangeEventHandler tbl_CountriesRowChanging
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_CountriesRowChangingEvent = (tbl_CountriesRowChangeEventHandler) Delegate.Combine(this.tbl_CountriesRowChangingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_CountriesRowChangingEvent = (tbl_CountriesRowChangeEventHandler) Delegate.Remove(this.tbl_CountriesRowChangingEvent, value);
                }
            }
            
            public event tbl_CountriesRowChangeEventHandler tbl_CountriesRowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_CountriesRowDeletedEvent = (tbl_CountriesRowChangeEventHandler) Delegate.Combine(this.tbl_CountriesRowDeletedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_CountriesRowDeletedEvent = (tbl_CountriesRowChangeEventHandler) Delegate.Remove(this.tbl_CountriesRowDeletedEvent, value);
                }
            }
            
            public event tbl_CountriesRowChangeEventHandler tbl_CountriesRowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_CountriesRowDeletingEvent = (tbl_CountriesRowChangeEventHandler) Delegate.Combine(this.tbl_CountriesRowDeletingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_CountriesRowDeletingEvent = (tbl_CountriesRowChangeEventHandler) Delegate.Remove(this.tbl_CountriesRowDeletingEvent, value);
                }
            }

            /// <summary>
            /// Accepts only a detached row made by this table; a duplicate code goes in unchecked
            /// while EnforceConstraints is off.
            /// </summary>
            public void Addtbl_CountriesRow(tbl_CountriesRow row)
            {
                base.Rows.Add(row);
            }
            
            /// <summary>
            /// Values are placed by column position: Addtbl_CountriesRow("c1", "n1") sets
            /// CountryCode to "c1" and CountryName to "n1". Passing the name first would swap the
            /// two and use the name as key.
            /// </summary>
            public tbl_CountriesRow Addtbl_CountriesRow(string CountryCode, string CountryName)
            {
                tbl_CountriesRow row = (tbl_CountriesRow) this.NewRow();
                row.ItemArray = new object[] { CountryCode, CountryName };
                base.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Returns null when no row matches; because the set is case-insensitive, "c1" and "C1"
            /// find the same row.
            /// </summary>
            public tbl_CountriesRow FindByCountryCode(string CountryCode)
            {
                return ((tbl_CountriesRow) base.Rows.Find(new object[] { CountryCode }));
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// InitVars rebinds the clone's column fields after base.Clone has built its structure.
            /// </summary>
            public override DataTable Clone()
            {
                tbl_CountriesDataTable table = (tbl_CountriesDataTable) base.Clone();
                table.InitVars();
                return table;
            }

            /// <summary>
            /// Used by the base class for new instances such as clones; the parameterless
            /// constructor gives them the full column layout.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tbl_CountriesDataTable();
            }

            /// <summary>
            /// Rebinds the two column fields by name; a missing column leaves its field null.
            /// </summary>
            internal void InitVars()
            {
                this.columnCountryCode = base.Columns["CountryCode"];
                this.columnCountryName = base.Columns["CountryName"];
            }

            /// <summary>
            /// The key constraint here is named DS_AppDataKey2 and, as for every table, marked as
            /// primary key so that FindByCountryCode works.
            /// </summary>
            private void InitClass()
            {
                this.columnCountryCode = new DataColumn("CountryCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCountryCode);
                this.columnCountryName = new DataColumn("CountryName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCountryName);
                this.Constraints.Add(new UniqueConstraint("DS_AppDataKey2", new DataColumn[] { this.columnCountryCode }, true));
                // CountryCode may not hold DBNull and must be unique once constraints are
                // enforced; CountryName keeps the defaults and accepts DBNull.
                this.columnCountryCode.AllowDBNull = false;
                this.columnCountryCode.Unique = true;
            }

            /// <summary>
            /// The row is detached until it is added, and its CountryName is DBNull until set.
            /// </summary>
            public tbl_CountriesRow Newtbl_CountriesRow()
            {
                return (tbl_CountriesRow) this.NewRow();
            }

            /// <summary>
            /// Makes every row this table creates a tbl_CountriesRow, including rows created while
            /// loading or merging.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_CountriesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tbl_CountriesRow);
            }

            /// <summary>
            /// Base notification first, then the typed event with the row cast to tbl_CountriesRow
            /// and the same action.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.tbl_CountriesRowChangedEvent != null)
                {
                    this.tbl_CountriesRowChangedEvent(this, new tbl_CountriesRowChangeEvent((tbl_CountriesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Runs before the change is applied; the typed event follows the base RowChanging
            /// notification.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.tbl_CountriesRowChangingEvent != null)
                {
                    this.tbl_CountriesRowChangingEvent(this, new tbl_CountriesRowChangeEvent((tbl_CountriesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Raised after a delete; the row carries action Delete as reported by the base event.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.tbl_CountriesRowDeletedEvent != null)
                {
                    this.tbl_CountriesRowDeletedEvent(this, new tbl_CountriesRowChangeEvent((tbl_CountriesRow) e.Row, e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.tbl_CountriesRowDeletingEvent != null)
                {
                    this.tbl_CountriesRowDeletingEvent(this, new tbl_CountriesRowChangeEvent((tbl_CountriesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Removes the row outright instead of marking it Deleted, so Count drops by one
            /// immediately.
            /// </summary>
            public void Removetbl_CountriesRow(tbl_CountriesRow row)
            {
                base.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// Typed row of tbl_Countries, caching its table at construction to reach the CountryCode
        /// and CountryName cells.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_CountriesRow : DataRow
        {
            
            private tbl_CountriesDataTable tabletbl_Countries;

            internal tbl_CountriesRow(DataRowBuilder rb) : 
                    base(rb)
            {
                // Only NewRowFromBuilder of tbl_CountriesDataTable builds this row type, so the
                // cast to that table type holds.
                this.tabletbl_Countries = ((tbl_CountriesDataTable) this.Table);
            }

            /// <summary>
            /// An unguarded cast: a DBNull code surfaces as InvalidCastException.
            /// </summary>
            public string CountryCode
            {
                get
                {
                    return ((string) this[this.tabletbl_Countries.CountryCodeColumn]);
                }
                set
                {
                    this[this.tabletbl_Countries.CountryCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Wraps the InvalidCastException from a DBNull cell in a StrongTypingException; check
            /// IsCountryNameNull first when the name may be absent.
            /// </summary>
            public string CountryName
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_Countries.CountryNameColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_Countries.CountryNameColumn] = value;
                }
            }

            /// <summary>
            /// True for DBNull, including a new row whose name was never assigned.
            /// </summary>
            public bool IsCountryNameNull()
            {
                return this.IsNull(this.tabletbl_Countries.CountryNameColumn);
            }
            
            /// <summary>
            /// After this call the CountryName getter throws until a string is stored again.
            /// </summary>
            public void SetCountryNameNull()
            {
                this[this.tabletbl_Countries.CountryNameColumn] = Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Carries the affected country row and its DataRowAction to handlers of the four typed
        /// events.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_CountriesRowChangeEvent : EventArgs
        {
            
            private tbl_CountriesRow eventRow;
            
            private DataRowAction eventAction;

            public tbl_CountriesRowChangeEvent(tbl_CountriesRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tbl_CountriesRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Typed table of languages keyed by the required string LanguageCode, with an optional
        /// string LanguageName; built, bound and raised in the same way as the other lookup tables.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_LanguagesDataTable : DataTable, System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Set by InitClass for a new table or by InitVars for a wrapper built from a template.
            /// </summary>
            private DataColumn columnLanguageCode;
            
            private DataColumn columnLanguageName;
            
            private tbl_LanguagesRowChangeEventHandler tbl_LanguagesRowChangedEvent;
            
            private tbl_LanguagesRowChangeEventHandler tbl_LanguagesRowChangingEvent;
            
            private tbl_LanguagesRowChangeEventHandler tbl_LanguagesRowDeletedEvent;
            
            private tbl_LanguagesRowChangeEventHandler tbl_LanguagesRowDeletingEvent;

            internal tbl_LanguagesDataTable() : 
                    base("tbl_Languages")
            {
                this.InitClass();
            }

            /// <summary>
            /// Settings-only copy of a template; columns and primary key come from Merge, and
            /// InitVars must run before rows are read.
            /// </summary>
            internal tbl_LanguagesDataTable(DataTable table) : 
                    base(table.TableName)
            {
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    base.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    base.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Counts all entries in Rows, deleted-but-unaccepted rows included.
            /// </summary>
            [BrowsableAttribute(false)]
            public int Count
            {
                get
                {
                    return base.Rows.Count;
                }
            }
            
            internal DataColumn LanguageCodeColumn
            {
                get
                {
                    return this.columnLanguageCode;
                }
            }
            
            internal DataColumn LanguageNameColumn
            {
                get
                {
                    return this.columnLanguageName;
                }
            }
            
            /// <summary>
            /// Positional access from 0 to Count - 1, cast to the typed row.
            /// </summary>
            public tbl_LanguagesRow this[int index]
            {
                get
                {
                    return ((tbl_LanguagesRow) base.Rows[index]);
                }
            }
            
            /// <summary>
            /// Synchronized accessors; subscribing the same handler twice adds it twice, and each
            /// Remove takes out one copy.
            /// </summary>
            public event tbl_LanguagesRowChangeEventHandler tbl_LanguagesRowChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_LanguagesRowChangedEvent = (tbl_LanguagesRowChangeEventHandler) Delegate.Combine(this.tbl_LanguagesRowChangedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_LanguagesRowChangedEvent = (tbl_LanguagesRowChangeEventHandler) Delegate.Remove(this.tbl_LanguagesRowChangedEvent, value);
                }
            }
            
            public event tbl_LanguagesRowChangeEventHandler tbl_LanguagesRowChanging
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_LanguagesRowChangingEvent = (tbl_LanguagesRowChangeEventHandler) Delegate.Combine(this.tbl_LanguagesRowChangingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_LanguagesRowChangingEvent = (tbl_LanguagesRowChangeEventHandler) Delegate.Remove(this.tbl_LanguagesRowChangingEvent, value);
                }
            }
            
            public event tbl_LanguagesRowChangeEventHandler tbl_LanguagesRowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_LanguagesRowDeletedEvent = (tbl_LanguagesRowChangeEventHandler) Delegate.Combine(this.tbl_LanguagesRowDeletedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_LanguagesRowDeletedEvent = (tbl_LanguagesRowChangeEventHandler) Delegate.Remove(this.tbl_LanguagesRowDeletedEvent, value);
                }
            }
            
            public event tbl_LanguagesRowChangeEventHandler tbl_LanguagesRowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_LanguagesRowDeletingEvent = (tbl_LanguagesRowChangeEventHandler) Delegate.Combine(this.tbl_LanguagesRowDeletingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_LanguagesRowDeletingEvent = (tbl_LanguagesRowChangeEventHandler) Delegate.Remove(this.tbl_LanguagesRowDeletingEvent, value);
                }
            }

            /// <summary>
            /// The row must be detached and come from this table.
            /// </summary>
            public void Addtbl_LanguagesRow(tbl_LanguagesRow row)
            {
                base.Rows.Add(row);
            }
            
            /// <summary>
            /// Order matters: Addtbl_LanguagesRow("l1", "n1") sets LanguageCode "l1" and
            /// LanguageName "n1", then raises the Add events.
            /// </summary>
            public tbl_LanguagesRow Addtbl_LanguagesRow(string LanguageCode, string LanguageName)
            {
                tbl_LanguagesRow row = (tbl_LanguagesRow) this.NewRow();
                row.ItemArray = new object[] { LanguageCode, LanguageName };
                base.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Finds at most one row by its code, or returns null; the comparison follows the set's
            /// case-insensitive German culture.
            /// </summary>
            public tbl_LanguagesRow FindByLanguageCode(string LanguageCode)
            {
                return ((tbl_LanguagesRow) base.Rows.Find(new object[] { LanguageCode }));
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone copies structure only; InitVars makes the clone's column fields point at its
            /// own columns.
            /// </summary>
            public override DataTable Clone()
            {
                tbl_LanguagesDataTable table = (tbl_LanguagesDataTable) base.Clone();
                table.InitVars();
                return table;
            }

            protected override DataTable CreateInstance()
            {
                return new tbl_LanguagesDataTable();
            }

            /// <summary>
            /// Each column is found by name; a missing one leaves its field null.
            /// </summary>
            internal void InitVars()
            {
                this.columnLanguageCode = base.Columns["LanguageCode"];
                this.columnLanguageName = base.Columns["LanguageName"];
            }

            /// <summary>
            /// The key constraint is named DS_AppDataKey3 and marked as primary key, so
            /// FindByLanguageCode can use Rows.Find.
            /// </summary>
            private void InitClass()
            {
                this.columnLanguageCode = new DataColumn("LanguageCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLanguageCode);
                this.columnLanguageName = new DataColumn("LanguageName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLanguageName);
                this.Constraints.Add(new UniqueConstraint("DS_AppDataKey3", new DataColumn[] { this.columnLanguageCode }, true));
                // LanguageCode is required and unique once the set enforces constraints;
                // LanguageName has no such rules.
                this.columnLanguageCode.AllowDBNull = false;
                this.columnLanguageCode.Unique = true;
            }

            public tbl_LanguagesRow Newtbl_LanguagesRow()
            {
                return (tbl_LanguagesRow) this.NewRow();
            }

            /// <summary>
            /// Every row this table builds is a tbl_LanguagesRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_LanguagesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tbl_LanguagesRow);
            }

            /// <summary>
            /// Standard subscribers are notified before the typed ones.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.tbl_LanguagesRowChangedEvent != null)
                {
                    this.tbl_LanguagesRowChangedEvent(this, new tbl_LanguagesRowChangeEvent((tbl_LanguagesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Typed Changing handlers see the row before the change is applied, after the base
            /// notification.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.tbl_LanguagesRowChangingEvent != null)
                {
                    this.tbl_LanguagesRowChangingEvent(this, new tbl_LanguagesRowChangeEvent((tbl_LanguagesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Deleted is raised after Deleting, both with action Delete.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.tbl_LanguagesRowDeletedEvent != null)
                {
                    this.tbl_LanguagesRowDeletedEvent(this, new tbl_LanguagesRowChangeEvent((tbl_LanguagesRow) e.Row, e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.tbl_LanguagesRowDeletingEvent != null)
                {
                    this.tbl_LanguagesRowDeletingEvent(this, new tbl_LanguagesRowChangeEvent((tbl_LanguagesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Removes rather than marks the row; no deletion stays pending for it.
            /// </summary>
            public void Removetbl_LanguagesRow(tbl_LanguagesRow row)
            {
                base.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// Typed row of tbl_Languages; every cell access goes through the column fields of the
        /// table cached at construction.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_LanguagesRow : DataRow
        {
            
            private tbl_LanguagesDataTable tabletbl_Languages;

            internal tbl_LanguagesRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabletbl_Languages = ((tbl_LanguagesDataTable) this.Table);
            }

            public string LanguageCode
            {
                get
                {
                    // A DBNull code fails here with InvalidCastException, unwrapped.
                    return ((string) this[this.tabletbl_Languages.LanguageCodeColumn]);
                }
                set
                {
                    this[this.tabletbl_Languages.LanguageCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull name is reported as StrongTypingException wrapping the failed cast;
            /// IsLanguageNameNull avoids it.
            /// </summary>
            public string LanguageName
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_Languages.LanguageNameColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_Languages.LanguageNameColumn] = value;
                }
            }

            /// <summary>
            /// True when LanguageName holds DBNull, as it does on a new row until assigned.
            /// </summary>
            public bool IsLanguageNameNull()
            {
                return this.IsNull(this.tabletbl_Languages.LanguageNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull.Value, after which the LanguageName getter throws.
            /// </summary>
            public void SetLanguageNameNull()
            {
                this[this.tabletbl_Languages.LanguageNameColumn] = Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Immutable pair of the affected language row and its DataRowAction.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_LanguagesRowChangeEvent : EventArgs
        {
            
            private tbl_LanguagesRow eventRow;
            
            private DataRowAction eventAction;

            public tbl_LanguagesRowChangeEvent(tbl_LanguagesRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tbl_LanguagesRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Typed table keyed by the required string LngID, with an optional string LngName. Apart
        /// from the column names it is built, looked up and raised in the same way as the other
        /// lookup tables.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_AvailLanguagesDataTable : DataTable, System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Bound by InitClass or, for a wrapper table, by InitVars after Merge.
            /// </summary>
            private DataColumn columnLngID;
            
            private DataColumn columnLngName;
            
            private tbl_AvailLanguagesRowChangeEventHandler tbl_AvailLanguagesRowChangedEvent;
            
            private tbl_AvailLanguagesRowChangeEventHandler tbl_AvailLanguagesRowChangingEvent;
            
            private tbl_AvailLanguagesRowChangeEventHandler tbl_AvailLanguagesRowDeletedEvent;
            
            private tbl_AvailLanguagesRowChangeEventHandler tbl_AvailLanguagesRowDeletingEvent;

            internal tbl_AvailLanguagesDataTable() : 
                    base("tbl_AvailLanguages")
            {
                this.InitClass();
            }

            /// <summary>
            /// Copies the template's settings only; CaseSensitive, Locale and Namespace just where
            /// they differ from the template's own set.
            /// </summary>
            internal tbl_AvailLanguagesDataTable(DataTable table) : 
                    base(table.TableName)
            {
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    base.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    base.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Deleted rows that are not yet accepted are still counted.
            /// </summary>
            [BrowsableAttribute(false)]
            public int Count
            {
                get
                {
                    return base.Rows.Count;
                }
            }
            
            internal DataColumn LngIDColumn
            {
                get
                {
                    return this.columnLngID;
                }
            }
            
            internal DataColumn LngNameColumn
            {
                get
                {
                    return this.columnLngName;
                }
            }
            
            /// <summary>
            /// Positions run from 0 to Count - 1.
            /// </summary>
            public tbl_AvailLanguagesRow this[int index]
            {
                get
                {
                    return ((tbl_AvailLanguagesRow) base.Rows[index]);
                }
            }
            
            /// <summary>
            /// The four event accessors lock this instance while changing their delegate lists.
            /// </summary>
            public event tbl_AvailLanguagesRowChangeEventHandler tbl_AvailLanguagesRowChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_AvailLanguagesRowChangedEvent = (tbl_AvailLanguagesRowChangeEventHandler) Delegate.Combine(this.tbl_AvailLanguagesRowChangedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_AvailLanguagesRowChangedEvent = (tbl_AvailLanguagesRowChangeEventHandler) Delegate.Remove(this.tbl_AvailLanguagesRowChangedEvent, value);
                }
            }
            
            public event tbl_AvailLanguagesRowChangeEventHandler tbl_AvailLanguagesRowChanging
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_AvailLanguagesRowChangingEvent = (tbl_AvailLanguagesRowChangeEventHandler) Delegate.Combine(this.tbl_AvailLanguagesRowChangingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_AvailLanguagesRowChangingEvent = (tbl_AvailLanguagesRowChangeEventHandler) Delegate.Remove(this.tbl_AvailLanguagesRowChangingEvent, value);
                }
            }
            
            public event tbl_AvailLanguagesRowChangeEventHandler tbl_AvailLanguagesRowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_AvailLanguagesRowDeletedEvent = (tbl_AvailLanguagesRowChangeEventHandler) Delegate.Combine(this.tbl_AvailLanguagesRowDeletedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_AvailLanguagesRowDeletedEvent = (tbl_AvailLanguagesRowChangeEventHandler) Delegate.Remove(this.tbl_AvailLanguagesRowDeletedEvent, value);
                }
            }
            
            public event tbl_AvailLanguagesRowChangeEventHandler tbl_AvailLanguagesRowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_AvailLanguagesRowDeletingEvent = (tbl_AvailLanguagesRowChangeEventHandler) Delegate.Combine(this.tbl_AvailLanguagesRowDeletingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_AvailLanguagesRowDeletingEvent = (tbl_AvailLanguagesRowChangeEventHandler) Delegate.Remove(this.tbl_AvailLanguagesRowDeletingEvent, value);
                }
            }

            /// <summary>
            /// A row from another table, or one already in this table, is rejected by Rows.Add.
            /// </summary>
            public void Addtbl_AvailLanguagesRow(tbl_AvailLanguagesRow row)
            {
                base.Rows.Add(row);
            }
            
            /// <summary>
            /// Addtbl_AvailLanguagesRow("i1", "n1") stores "i1" in LngID and "n1" in LngName,
            /// following the column order from InitClass.
            /// </summary>
            public tbl_AvailLanguagesRow Addtbl_AvailLanguagesRow(string LngID, string LngName)
            {
                tbl_AvailLanguagesRow row = (tbl_AvailLanguagesRow) this.NewRow();
                row.ItemArray = new object[] { LngID, LngName };
                base.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Looks up the primary key LngID; null when no row matches.
            /// </summary>
            public tbl_AvailLanguagesRow FindByLngID(string LngID)
            {
                return ((tbl_AvailLanguagesRow) base.Rows.Find(new object[] { LngID }));
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds the clone's column fields once base.Clone has built its structure.
            /// </summary>
            public override DataTable Clone()
            {
                tbl_AvailLanguagesDataTable table = (tbl_AvailLanguagesDataTable) base.Clone();
                table.InitVars();
                return table;
            }

            protected override DataTable CreateInstance()
            {
                return new tbl_AvailLanguagesDataTable();
            }

            /// <summary>
            /// Rebinds LngID and LngName by name; a missing column leaves its field null.
            /// </summary>
            internal void InitVars()
            {
                this.columnLngID = base.Columns["LngID"];
                this.columnLngName = base.Columns["LngName"];
            }

            /// <summary>
            /// This table's key constraint is named DS_AppDataKey6 and marked as primary key on
            /// LngID.
            /// </summary>
            private void InitClass()
            {
                this.columnLngID = new DataColumn("LngID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLngID);
                this.columnLngName = new DataColumn("LngName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLngName);
                this.Constraints.Add(new UniqueConstraint("DS_AppDataKey6", new DataColumn[] { this.columnLngID }, true));
                // LngID is required and unique under enforced constraints; LngName accepts DBNull.
                this.columnLngID.AllowDBNull = false;
                this.columnLngID.Unique = true;
            }

            public tbl_AvailLanguagesRow Newtbl_AvailLanguagesRow()
            {
                return (tbl_AvailLanguagesRow) this.NewRow();
            }

            /// <summary>
            /// Every row built here is a tbl_AvailLanguagesRow, which the casts in this class rely
            /// on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_AvailLanguagesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tbl_AvailLanguagesRow);
            }

            /// <summary>
            /// The typed event fires after the base RowChanged notification, with the same action.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.tbl_AvailLanguagesRowChangedEvent != null)
                {
                    this.tbl_AvailLanguagesRowChangedEvent(this, new tbl_AvailLanguagesRowChangeEvent((tbl_AvailLanguagesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Typed Changing handlers run after the base notification and before the change is
            /// applied.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.tbl_AvailLanguagesRowChangingEvent != null)
                {
                    this.tbl_AvailLanguagesRowChangingEvent(this, new tbl_AvailLanguagesRowChangeEvent((tbl_AvailLanguagesRow) e.Row, e.Action));
                }
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.tbl_AvailLanguagesRowDeletedEvent != null)
                {
                    this.tbl_AvailLanguagesRowDeletedEvent(this, new tbl_AvailLanguagesRowChangeEvent((tbl_AvailLanguagesRow) e.Row, e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.tbl_AvailLanguagesRowDeletingEvent != null)
                {
                    this.tbl_AvailLanguagesRowDeletingEvent(this, new tbl_AvailLanguagesRowChangeEvent((tbl_AvailLanguagesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove takes the row out immediately and lowers Count by one.
            /// </summary>
            public void Removetbl_AvailLanguagesRow(tbl_AvailLanguagesRow row)
            {
                base.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// Typed row of tbl_AvailLanguages, reaching LngID and LngName through the cached table's
        /// column fields.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_AvailLanguagesRow : DataRow
        {
            
            private tbl_AvailLanguagesDataTable tabletbl_AvailLanguages;

            internal tbl_AvailLanguagesRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabletbl_AvailLanguages = ((tbl_AvailLanguagesDataTable) this.Table);
            }

            public string LngID
            {
                get
                {
                    // Unguarded cast: a DBNull LngID surfaces as InvalidCastException.
                    return ((string) this[this.tabletbl_AvailLanguages.LngIDColumn]);
                }
                set
                {
                    this[this.tabletbl_AvailLanguages.LngIDColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull LngName becomes a StrongTypingException that wraps the failed cast.
            /// </summary>
            public string LngName
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_AvailLanguages.LngNameColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_AvailLanguages.LngNameColumn] = value;
                }
            }

            /// <summary>
            /// True while LngName holds DBNull, including on a new row never assigned a name.
            /// </summary>
            public bool IsLngNameNull()
            {
                return this.IsNull(this.tabletbl_AvailLanguages.LngNameColumn);
            }
            
            /// <summary>
            /// Writes DBNull.Value into LngName, so its getter throws until a string is stored
            /// again.
            /// </summary>
            public void SetLngNameNull()
            {
                this[this.tabletbl_AvailLanguages.LngNameColumn] = Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event data carrying the affected row and the action reported by the base event.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_AvailLanguagesRowChangeEvent : EventArgs
        {
            
            private tbl_AvailLanguagesRow eventRow;
            
            private DataRowAction eventAction;

            public tbl_AvailLanguagesRowChangeEvent(tbl_AvailLanguagesRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tbl_AvailLanguagesRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Typed table of subtitle types keyed by the required string SubtitleTypeCode, with an
        /// optional string SubtitleType; it follows the same construction, lookup and event pattern
        /// as the other lookup tables.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_SubtitleTypesDataTable : DataTable, System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Bound by InitClass or InitVars and used by every cell access of
            /// tbl_SubtitleTypesRow.
            /// </summary>
            private DataColumn columnSubtitleTypeCode;
            
            private DataColumn columnSubtitleType;
            
            private tbl_SubtitleTypesRowChangeEventHandler tbl_SubtitleTypesRowChangedEvent;
            
            private tbl_SubtitleTypesRowChangeEventHandler tbl_SubtitleTypesRowChangingEvent;
            
            private tbl_SubtitleTypesRowChangeEventHandler tbl_SubtitleTypesRowDeletedEvent;
            
            private tbl_SubtitleTypesRowChangeEventHandler tbl_SubtitleTypesRowDeletingEvent;

            internal tbl_SubtitleTypesDataTable() : 
                    base("tbl_SubtitleTypes")
            {
                this.InitClass();
            }

            /// <summary>
            /// Copies only settings; the columns and key come from Merge, followed by InitVars.
            /// </summary>
            internal tbl_SubtitleTypesDataTable(DataTable table) : 
                    base(table.TableName)
            {
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    base.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    base.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Counts rows in every state, Deleted included until accepted.
            /// </summary>
            [BrowsableAttribute(false)]
            public int Count
            {
                get
                {
                    return base.Rows.Count;
                }
            }
            
            internal DataColumn SubtitleTypeCodeColumn
            {
                get
                {
                    return this.columnSubtitleTypeCode;
                }
            }
            
            internal DataColumn SubtitleTypeColumn
            {
                get
                {
                    return this.columnSubtitleType;
                }
            }
            
            /// <summary>
            /// Positional access from 0 to Count - 1, cast to the typed row.
            /// </summary>
            public tbl_SubtitleTypesRow this[int index]
            {
                get
                {
                    return ((tbl_SubtitleTypesRow) base.Rows[index]);
                }
            }
            
            /// <summary>
            /// Locking accessors; a handler removed that was never added leaves the list unchanged.
            /// </summary>
            public event tbl_SubtitleTypesRowChangeEventHandler tbl_SubtitleTypesRowChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_SubtitleTypesRowChangedEvent = (tbl_SubtitleTypesRowChangeEventHandler) Delegate.Combine(this.tbl_SubtitleTypesRowChangedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_SubtitleTypesRowChangedEvent = (tbl_SubtitleTypesRowChangeEventHandler) Delegate.Remove(this.tbl_SubtitleTypesRowChangedEvent, value);
                }
            }
            
            public event tbl_SubtitleTypesRowChangeEventHandler tbl_SubtitleTypesRowChanging
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_SubtitleTypesRowChangingEvent = (tbl_SubtitleTypesRowChangeEventHandler) Delegate.Combine(this.tbl_SubtitleTypesRowChangingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_SubtitleTypesRowChangingEvent = (tbl_SubtitleTypesRowChangeEventHandler) Delegate.Remove(this.tbl_SubtitleTypesRowChangingEvent, value);
                }
            }
            
            public event tbl_SubtitleTypesRowChangeEventHandler tbl_SubtitleTypesRowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_SubtitleTypesRowDeletedEvent = (tbl_SubtitleTypesRowChangeEventHandler) Delegate.Combine(this.tbl_SubtitleTypesRowDeletedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_SubtitleTypesRowDeletedEvent = (tbl_SubtitleTypesRowChangeEventHandler) Delegate.Remove(this.tbl_SubtitleTypesRowDeletedEvent, value);
                }
            }
            
            public event tbl_SubtitleTypesRowChangeEventHandler tbl_SubtitleTypesRowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_SubtitleTypesRowDeletingEvent = (tbl_SubtitleTypesRowChangeEventHandler) Delegate.Combine(this.tbl_SubtitleTypesRowDeletingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_SubtitleTypesRowDeletingEvent = (tbl_SubtitleTypesRowChangeEventHandler) Delegate.Remove(this.tbl_SubtitleTypesRowDeletingEvent, value);
                }
            }

            /// <summary>
            /// Takes a detached row created by this table.
            /// </summary>
            public void Addtbl_SubtitleTypesRow(tbl_SubtitleTypesRow row)
            {
                base.Rows.Add(row);
            }
            
            /// <summary>
            /// Addtbl_SubtitleTypesRow("s1", "t1") sets SubtitleTypeCode "s1" and SubtitleType
            /// "t1", in column order, then raises the Add events.
            /// </summary>
            public tbl_SubtitleTypesRow Addtbl_SubtitleTypesRow(string SubtitleTypeCode, string SubtitleType)
            {
                tbl_SubtitleTypesRow row = (tbl_SubtitleTypesRow) this.NewRow();
                row.ItemArray = new object[] { SubtitleTypeCode, SubtitleType };
                base.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// One-value key lookup; null when no row has the code, matched case-insensitively
            /// under the set's settings.
            /// </summary>
            public tbl_SubtitleTypesRow FindBySubtitleTypeCode(string SubtitleTypeCode)
            {
                return ((tbl_SubtitleTypesRow) base.Rows.Find(new object[] { SubtitleTypeCode }));
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure-only copy whose column fields InitVars rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                tbl_SubtitleTypesDataTable table = (tbl_SubtitleTypesDataTable) base.Clone();
                table.InitVars();
                return table;
            }

            protected override DataTable CreateInstance()
            {
                return new tbl_SubtitleTypesDataTable();
            }

            /// <summary>
            /// Each field is found by column name, or null when that column is absent.
            /// </summary>
            internal void InitVars()
            {
                this.columnSubtitleTypeCode = base.Columns["SubtitleTypeCode"];
                this.columnSubtitleType = base.Columns["SubtitleType"];
            }

            /// <summary>
            /// The key constraint is named DS_AppDataKey4 and marked as primary key, which
            /// Rows.Find requires.
            /// </summary>
            private void InitClass()
            {
                this.columnSubtitleTypeCode = new DataColumn("SubtitleTypeCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSubtitleTypeCode);
                this.columnSubtitleType = new DataColumn("SubtitleType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSubtitleType);
                this.Constraints.Add(new UniqueConstraint("DS_AppDataKey4", new DataColumn[] { this.columnSubtitleTypeCode }, true));
                // SubtitleTypeCode is required and unique once constraints are enforced.
                this.columnSubtitleTypeCode.AllowDBNull = false;
                this.columnSubtitleTypeCode.Unique = true;
            }

            public tbl_SubtitleTypesRow Newtbl_SubtitleTypesRow()
            {
                return (tbl_SubtitleTypesRow) this.NewRow();
            }

            /// <summary>
            /// Every row this table builds is typed as tbl_SubtitleTypesRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_SubtitleTypesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tbl_SubtitleTypesRow);
            }

            /// <summary>
            /// Base notification first, then the typed RowChanged event.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.tbl_SubtitleTypesRowChangedEvent != null)
                {
                    this.tbl_SubtitleTypesRowChangedEvent(this, new tbl_SubtitleTypesRowChangeEvent((tbl_SubtitleTypesRow) e.Row, e.Action));
                }
            }

            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.tbl_SubtitleTypesRowChangingEvent != null)
                {
                    this.tbl_SubtitleTypesRowChangingEvent(this, new tbl_SubtitleTypesRowChangeEvent((tbl_SubtitleTypesRow) e.Row, e.Action));
                }
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.tbl_SubtitleTypesRowDeletedEvent != null)
                {
                    this.tbl_SubtitleTypesRowDeletedEvent(this, new tbl_SubtitleTypesRowChangeEvent((tbl_SubtitleTypesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Deleting precedes Deleted; both carry action Delete.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.tbl_SubtitleTypesRowDeletingEvent != null)
                {
                    this.tbl_SubtitleTypesRowDeletingEvent(this, new tbl_SubtitleTypesRowChangeEvent((tbl_SubtitleTypesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Removes the row outright instead of marking it Deleted.
            /// </summary>
            public void Removetbl_SubtitleTypesRow(tbl_SubtitleTypesRow row)
            {
                base.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// Typed row of tbl_SubtitleTypes; its cells are reached through the column fields of the
        /// table cached in the constructor.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_SubtitleTypesRow : DataRow
        {
            
            private tbl_SubtitleTypesDataTable tabletbl_SubtitleTypes;

            internal tbl_SubtitleTypesRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabletbl_SubtitleTypes = ((tbl_SubtitleTypesDataTable) this.Table);
            }

            public string SubtitleTypeCode
            {
                get
                {
                    // A DBNull code surfaces as InvalidCastException, not wrapped.
                    return ((string) this[this.tabletbl_SubtitleTypes.SubtitleTypeCodeColumn]);
                }
                set
                {
                    this[this.tabletbl_SubtitleTypes.SubtitleTypeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull SubtitleType is reported as StrongTypingException; test IsSubtitleTypeNull
            /// first when it may be missing.
            /// </summary>
            public string SubtitleType
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_SubtitleTypes.SubtitleTypeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_SubtitleTypes.SubtitleTypeColumn] = value;
                }
            }

            /// <summary>
            /// True when SubtitleType holds DBNull, as on a new row that never had it set.
            /// </summary>
            public bool IsSubtitleTypeNull()
            {
                return this.IsNull(this.tabletbl_SubtitleTypes.SubtitleTypeColumn);
            }
            
            /// <summary>
            /// Stores DBNull.Value, so the SubtitleType getter throws afterwards.
            /// </summary>
            public void SetSubtitleTypeNull()
            {
                this[this.tabletbl_SubtitleTypes.SubtitleTypeColumn] = Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Carries the affected subtitle type row and its DataRowAction.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_SubtitleTypesRowChangeEvent : EventArgs
        {
            
            private tbl_SubtitleTypesRow eventRow;
            
            private DataRowAction eventAction;

            public tbl_SubtitleTypesRowChangeEvent(tbl_SubtitleTypesRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tbl_SubtitleTypesRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Typed table of video types keyed by the required string VideoTypeCode, with an optional
        /// string VideoType; it is the last of the six tables InitClass adds and follows the same
        /// pattern as the others.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_VideoTypesDataTable : DataTable, System.Collections.IEnumerable
        {
            
            /// <summary>
            /// Bound by InitClass or InitVars; null column fields would make the row accessors
            /// fail.
            /// </summary>
            private DataColumn columnVideoTypeCode;
            
            private DataColumn columnVideoType;
            
            private tbl_VideoTypesRowChangeEventHandler tbl_VideoTypesRowChangedEvent;
            
            private tbl_VideoTypesRowChangeEventHandler tbl_VideoTypesRowChangingEvent;
            
            private tbl_VideoTypesRowChangeEventHandler tbl_VideoTypesRowDeletedEvent;
            
            private tbl_VideoTypesRowChangeEventHandler tbl_VideoTypesRowDeletingEvent;

            internal tbl_VideoTypesDataTable() : 
                    base("tbl_VideoTypes")
            {
                this.InitClass();
            }

            /// <summary>
            /// Settings-only wrapper of a template table; the columns follow from Merge and are
            /// bound by InitVars.
            /// </summary>
            internal tbl_VideoTypesDataTable(DataTable table) : 
                    base(table.TableName)
            {
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    base.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    base.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    base.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                base.MinimumCapacity = table.MinimumCapacity;
                this.DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Deleted rows not yet accepted still count.
            /// </summary>
            [BrowsableAttribute(false)]
            public int Count
            {
                get
                {
                    return base.Rows.Count;
                }
            }
            
            internal DataColumn VideoTypeCodeColumn
            {
                get
                {
                    return this.columnVideoTypeCode;
                }
            }
            
            internal DataColumn VideoTypeColumn
            {
                get
                {
                    return this.columnVideoType;
                }
            }
            
            /// <summary>
            /// Positions run from 0 to Count - 1.
            /// </summary>
            public tbl_VideoTypesRow this[int index]
            {
                get
                {
                    return ((tbl_VideoTypesRow) base.Rows[index]);
                }
            }
            
            /// <summary>
            /// Synchronized add and remove on this instance.
            /// </summary>
            public event tbl_VideoTypesRowChangeEventHandler tbl_VideoTypesRowChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_VideoTypesRowChangedEvent = (tbl_VideoTypesRowChangeEventHandler) Delegate.Combine(this.tbl_VideoTypesRowChangedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_VideoTypesRowChangedEvent = (tbl_VideoTypesRowChangeEventHandler) Delegate.Remove(this.tbl_VideoTypesRowChangedEvent, value);
                }
            }
            
            public event tbl_VideoTypesRowChangeEventHandler tbl_VideoTypesRowChanging
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_VideoTypesRowChangingEvent = (tbl_VideoTypesRowChangeEventHandler) Delegate.Combine(this.tbl_VideoTypesRowChangingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_VideoTypesRowChangingEvent = (tbl_VideoTypesRowChangeEventHandler) Delegate.Remove(this.tbl_VideoTypesRowChangingEvent, value);
                }
            }
            
            public event tbl_VideoTypesRowChangeEventHandler tbl_VideoTypesRowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_VideoTypesRowDeletedEvent = (tbl_VideoTypesRowChangeEventHandler) Delegate.Combine(this.tbl_VideoTypesRowDeletedEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_VideoTypesRowDeletedEvent = (tbl_VideoTypesRowChangeEventHandler) Delegate.Remove(this.tbl_VideoTypesRowDeletedEvent, value);
                }
            }
            
            public event tbl_VideoTypesRowChangeEventHandler tbl_VideoTypesRowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)] 
                add
                {
                    this.tbl_VideoTypesRowDeletingEvent = (tbl_VideoTypesRowChangeEventHandler) Delegate.Combine(this.tbl_VideoTypesRowDeletingEvent, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)] 
                remove
                {
                    this.tbl_VideoTypesRowDeletingEvent = (tbl_VideoTypesRowChangeEventHandler) Delegate.Remove(this.tbl_VideoTypesRowDeletingEvent, value);
                }
            }

            /// <summary>
            /// Rows.Add rejects rows that already belong to a table.
            /// </summary>
            public void Addtbl_VideoTypesRow(tbl_VideoTypesRow row)
            {
                base.Rows.Add(row);
            }
            
            /// <summary>
            /// Addtbl_VideoTypesRow("v1", "t1") stores "v1" in VideoTypeCode and "t1" in VideoType,
            /// then raises the Add events.
            /// </summary>
            public tbl_VideoTypesRow Addtbl_VideoTypesRow(string VideoTypeCode, string VideoType)
            {
                tbl_VideoTypesRow row = (tbl_VideoTypesRow) this.NewRow();
                row.ItemArray = new object[] { VideoTypeCode, VideoType };
                base.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Key lookup by VideoTypeCode; null when nothing matches.
            /// </summary>
            public tbl_VideoTypesRow FindByVideoTypeCode(string VideoTypeCode)
            {
                return ((tbl_VideoTypesRow) base.Rows.Find(new object[] { VideoTypeCode }));
            }
            
            public System.Collections.IEnumerator GetEnumerator()
            {
                return base.Rows.GetEnumerator();
            }

            /// <summary>
            /// Rebinds the clone's column fields after base.Clone.
            /// </summary>
            public override DataTable Clone()
            {
                tbl_VideoTypesDataTable table = (tbl_VideoTypesDataTable) base.Clone();
                table.InitVars();
                return table;
            }

            protected override DataTable CreateInstance()
            {
                return new tbl_VideoTypesDataTable();
            }

            /// <summary>
            /// Column fields are found by name, or null when a column is absent.
            /// </summary>
            internal void InitVars()
            {
                this.columnVideoTypeCode = base.Columns["VideoTypeCode"];
                this.columnVideoType = base.Columns["VideoType"];
            }

            /// <summary>
            /// The key constraint is named DS_AppDataKey5 and marked as primary key on
            /// VideoTypeCode.
            /// </summary>
            private void InitClass()
            {
                this.columnVideoTypeCode = new DataColumn("VideoTypeCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnVideoTypeCode);
                this.columnVideoType = new DataColumn("VideoType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnVideoType);
                this.Constraints.Add(new UniqueConstraint("DS_AppDataKey5", new DataColumn[] { this.columnVideoTypeCode }, true));
                // VideoTypeCode is required and unique under enforced constraints; VideoType
                // accepts DBNull.
                this.columnVideoTypeCode.AllowDBNull = false;
                this.columnVideoTypeCode.Unique = true;
            }

            public tbl_VideoTypesRow Newtbl_VideoTypesRow()
            {
                return (tbl_VideoTypesRow) this.NewRow();
            }

            /// <summary>
            /// Every row created by this table is a tbl_VideoTypesRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_VideoTypesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tbl_VideoTypesRow);
            }

            /// <summary>
            /// Standard RowChanged subscribers run before the typed event.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (this.tbl_VideoTypesRowChangedEvent != null)
                {
                    this.tbl_VideoTypesRowChangedEvent(this, new tbl_VideoTypesRowChangeEvent((tbl_VideoTypesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Typed Changing handlers run after the base notification, before the change is
            /// applied.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (this.tbl_VideoTypesRowChangingEvent != null)
                {
                    this.tbl_VideoTypesRowChangingEvent(this, new tbl_VideoTypesRowChangeEvent((tbl_VideoTypesRow) e.Row, e.Action));
                }
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (this.tbl_VideoTypesRowDeletedEvent != null)
                {
                    this.tbl_VideoTypesRowDeletedEvent(this, new tbl_VideoTypesRowChangeEvent((tbl_VideoTypesRow) e.Row, e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (this.tbl_VideoTypesRowDeletingEvent != null)
                {
                    this.tbl_VideoTypesRowDeletingEvent(this, new tbl_VideoTypesRowChangeEvent((tbl_VideoTypesRow) e.Row, e.Action));
                }
            }

            /// <summary>
            /// Removes at once; Count drops by one and no deletion stays pending.
            /// </summary>
            public void Removetbl_VideoTypesRow(tbl_VideoTypesRow row)
            {
                base.Rows.Remove(row);
            }
        }
        
        /// <summary>
        /// Typed row of tbl_VideoTypes; VideoTypeCode and VideoType are reached through the cached
        /// table's column fields.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_VideoTypesRow : DataRow
        {
            
            private tbl_VideoTypesDataTable tabletbl_VideoTypes;

            internal tbl_VideoTypesRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabletbl_VideoTypes = ((tbl_VideoTypesDataTable) this.Table);
            }

            public string VideoTypeCode
            {
                get
                {
                    // An unguarded cast, so a DBNull code surfaces as InvalidCastException.
                    return ((string) this[this.tabletbl_VideoTypes.VideoTypeCodeColumn]);
                }
                set
                {
                    this[this.tabletbl_VideoTypes.VideoTypeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull VideoType becomes a StrongTypingException wrapping the failed cast.
            /// </summary>
            public string VideoType
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_VideoTypes.VideoTypeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_VideoTypes.VideoTypeColumn] = value;
                }
            }

            /// <summary>
            /// True when VideoType holds DBNull, the value of a new row until assigned.
            /// </summary>
            public bool IsVideoTypeNull()
            {
                return this.IsNull(this.tabletbl_VideoTypes.VideoTypeColumn);
            }
            
            /// <summary>
            /// Writes DBNull.Value, after which the VideoType getter throws.
            /// </summary>
            public void SetVideoTypeNull()
            {
                this[this.tabletbl_VideoTypes.VideoTypeColumn] = Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Immutable pair of the affected video type row and the action reported by the base event.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_VideoTypesRowChangeEvent : EventArgs
        {
            
            private tbl_VideoTypesRow eventRow;
            
            private DataRowAction eventAction;

            public tbl_VideoTypesRowChangeEvent(tbl_VideoTypesRow row, DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tbl_VideoTypesRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            public DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }
        }
    }
}
