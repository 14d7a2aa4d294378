/*
 * Holds mux jobs in memory as five typed DataTables: one for the jobs and four for the video,
 * audio, subtitle and XML files of a job. Each file row is keyed by the pair of its JobID and a
 * file ID that is unique within that table. The DataSet constructor builds each table, and the
 * table's constructor runs InitClass to create its columns and primary key. Rows come from
 * NewRowFromBuilder and read their columns through the owning table's internal column properties.
 * Callers create a row with a New...Row method, set at least the key columns, add it with the
 * matching Add...Row method and find it again with the FindBy... method. No relation or foreign
 * key ties the file tables to tbl_MuxJobs, so rows belong to a job only through equal JobID
 * values.
 */
namespace BravaVan
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;

    /// <summary>
    /// Typed DataSet of the mux jobs: one row per job in tbl_MuxJobs and its files in the four
    /// file tables, keyed by JobID and the file's slot number. MuxJobs writes it to the job file
    /// with WriteXml and reads it back with ReadXml into this schema.
    /// </summary>
    [Serializable, ToolboxItem(true), DesignerCategory("code"), DebuggerStepThrough]
    public class DS_MuxJobs : DataSet
    {
        /// <summary>
        /// Assigned only in the constructor, so the tbl_MuxJobs property returns the same table
        /// object for the life of this DataSet. The other four table fields keep the same rule.
        /// </summary>
        private tbl_MuxJobsDataTable tabletbl_MuxJobs;

        private tbl_VideoFilesDataTable tabletbl_VideoFiles;

        private tbl_AudioFilesDataTable tabletbl_AudioFiles;

        private tbl_SubFilesDataTable tabletbl_SubFiles;

        private tbl_XmlFilesDataTable tabletbl_XmlFiles;

        /// <summary>
        /// Sets the set-wide options first, then builds and adds the five tables. Each table's
        /// constructor has already run its InitClass, so every table enters Tables with its columns
        /// and primary key in place.
        /// </summary>
        public DS_MuxJobs()
        {
            // DataSetName and Namespace shape the XML that WriteXml produces, as the root element
            // name and its namespace. Changing either changes the document layout, so job files
            // written with other values may not map onto these tables on ReadXml.
            this.DataSetName = "DS_MuxJobs";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_MuxJobs.xsd";
            // Locale and CaseSensitive govern string comparison and sorting inside the set, such
            // as in Select filters and sort expressions. With CaseSensitive false, a filter
            // JobName = 'a' also matches a row holding 'A'.
            base.Locale = new System.Globalization.CultureInfo("en-US");
            base.CaseSensitive = false;
            this.tabletbl_MuxJobs = new tbl_MuxJobsDataTable();
            // A table added without its own Locale or CaseSensitive takes the DataSet's settings.
            // The order of these Add calls fixes each table's index in Tables, from tbl_MuxJobs at
            // 0 to tbl_XmlFiles at 4.
            base.Tables.Add(this.tabletbl_MuxJobs);
            this.tabletbl_VideoFiles = new tbl_VideoFilesDataTable();
            base.Tables.Add(this.tabletbl_VideoFiles);
            this.tabletbl_AudioFiles = new tbl_AudioFilesDataTable();
            base.Tables.Add(this.tabletbl_AudioFiles);
            this.tabletbl_SubFiles = new tbl_SubFilesDataTable();
            base.Tables.Add(this.tabletbl_SubFiles);
            this.tabletbl_XmlFiles = new tbl_XmlFilesDataTable();
            base.Tables.Add(this.tabletbl_XmlFiles);
        }

        /// <summary>
        /// Hidden from property grids and serialized by content, because the property has no
        /// setter: a designer fills the existing table rather than assigning a new one. The four
        /// properties below follow the same pattern.
        /// </summary>
        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tbl_MuxJobsDataTable tbl_MuxJobs
        {
            get
            {
                return this.tabletbl_MuxJobs;
            }
        }

        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tbl_VideoFilesDataTable tbl_VideoFiles
        {
            get
            {
                return this.tabletbl_VideoFiles;
            }
        }

        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tbl_AudioFilesDataTable tbl_AudioFiles
        {
            get
            {
                return this.tabletbl_AudioFiles;
            }
        }

        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tbl_SubFilesDataTable tbl_SubFiles
        {
            get
            {
                return this.tabletbl_SubFiles;
            }
        }

        [BrowsableAttribute(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public tbl_XmlFilesDataTable tbl_XmlFiles
        {
            get
            {
                return this.tabletbl_XmlFiles;
            }
        }

        /// <summary>
        /// Job table with one row per JobID. The primary key on JobID is what makes FindByJobID
        /// work, and it rejects a second row with a JobID already present.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_MuxJobsDataTable : DataTable
        {
            /// <summary>
            /// Column fields are set by InitClass when the table is constructed and set again by
            /// InitVars after Clone. Rows reach them through the internal properties below.
            /// </summary>
            private DataColumn columnJobID;

            private DataColumn columnJobName;

            private DataColumn columnMuxMode;

            private DataColumn columnIsMuxed;

            private DataColumn columnMuxState;

            private DataColumn columnFileIn;

            private DataColumn columnFileOut;

            private DataColumn columnParams;

            /// <summary>
            /// The base constructor takes the TableName, which is also the element name each row
            /// gets in the written XML. Because the constructor is internal, only code in this
            /// assembly creates these tables; here the DataSet constructor and CreateInstance do.
            /// </summary>
            internal tbl_MuxJobsDataTable() : 
                    base("tbl_MuxJobs")
            {
                this.InitClass();
            }

            /// <summary>
            /// Row properties index by these column objects, not by name, so each field must point
            /// at a column of this very table. That is why Clone rebinds them through InitVars.
            /// </summary>
            internal DataColumn JobIDColumn
            {
                get
                {
                    return this.columnJobID;
                }
            }

            internal DataColumn JobNameColumn
            {
                get
                {
                    return this.columnJobName;
                }
            }

            internal DataColumn MuxModeColumn
            {
                get
                {
                    return this.columnMuxMode;
                }
            }

            internal DataColumn IsMuxedColumn
            {
                get
                {
                    return this.columnIsMuxed;
                }
            }

            internal DataColumn MuxStateColumn
            {
                get
                {
                    return this.columnMuxState;
                }
            }

            internal DataColumn FileInColumn
            {
                get
                {
                    return this.columnFileIn;
                }
            }

            internal DataColumn FileOutColumn
            {
                get
                {
                    return this.columnFileOut;
                }
            }

            internal DataColumn ParamsColumn
            {
                get
                {
                    return this.columnParams;
                }
            }

            /// <summary>
            /// Rows.Add enforces the schema. A row whose JobID is still DBNull throws
            /// NoNullAllowedException, a JobID already in the table throws ConstraintException, and
            /// a row created by another table throws ArgumentException.
            /// </summary>
            public void Addtbl_MuxJobsRow(tbl_MuxJobsRow row)
            {
                base.Rows.Add(row);
            }

            /// <summary>
            /// Rows.Find searches the primary key that InitClass set, so FindByJobID(7) returns the
            /// row whose JobID is 7, or null when no such row exists.
            /// </summary>
            public tbl_MuxJobsRow FindByJobID(int JobID)
            {
                return ((tbl_MuxJobsRow) base.Rows.Find(new object[] { JobID }));
            }

            /// <summary>
            /// Copy and Clone create the table through CreateInstance, so they give this typed
            /// table; its column fields are then bound by name.
            /// </summary>
            public override DataTable Clone()
            {
                tbl_MuxJobsDataTable table = (tbl_MuxJobsDataTable) base.Clone();
                // Points the copy's column fields at the columns the copy now holds. Without this
                // step, the copy's row accessors could index columns that do not belong to it.
                table.InitVars();
                return table;
            }

            /// <summary>
            /// The new instance runs InitClass in its constructor, so it starts with the full
            /// column set and key before the base class fills it as a copy.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tbl_MuxJobsDataTable();
            }

            /// <summary>
            /// Looks each column up by name, so these names must match those given in InitClass. A
            /// name with no such column yields null, and the row accessor that uses that field then
            /// fails.
            /// </summary>
            internal void InitVars()
            {
                this.columnJobID = base.Columns["JobID"];
                this.columnJobName = base.Columns["JobName"];
                this.columnMuxMode = base.Columns["MuxMode"];
                this.columnIsMuxed = base.Columns["IsMuxed"];
                this.columnMuxState = base.Columns["MuxState"];
                this.columnFileIn = base.Columns["FileIn"];
                this.columnFileOut = base.Columns["FileOut"];
                this.columnParams = base.Columns["Params"];
            }

            /// <summary>
            /// Adds the columns in a fixed order, which becomes their index order and the order of
            /// child elements per row in written XML. No defaults are set, so every column of a new
            /// row holds DBNull until assigned.
            /// </summary>
            private void InitClass()
            {
                // MappingType.Element writes each value as a child element of the row's element.
                // The null expression means the value is stored, not computed.
                this.columnJobID = new DataColumn("JobID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnJobID);
                this.columnJobName = new DataColumn("JobName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnJobName);
                this.columnMuxMode = new DataColumn("MuxMode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMuxMode);
                this.columnIsMuxed = new DataColumn("IsMuxed", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsMuxed);
                this.columnMuxState = new DataColumn("MuxState", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMuxState);
                this.columnFileIn = new DataColumn("FileIn", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFileIn);
                this.columnFileOut = new DataColumn("FileOut", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFileOut);
                this.columnParams = new DataColumn("Params", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnParams);
                // The true flag makes this constraint the table's PrimaryKey. Rows.Find depends on
                // it, and it rejects duplicate JobIDs both on Add and when JobID is changed on a
                // row already in the table.
                this.Constraints.Add(new UniqueConstraint("DS_MuxJobsKey1", new DataColumn[] { this.columnJobID }, true));
                // A primary-key column already disallows nulls, so this line states the same rule
                // explicitly: a row cannot be added while its JobID is DBNull.
                this.columnJobID.AllowDBNull = false;
            }

            /// <summary>
            /// The row returned is detached until passed to Addtbl_MuxJobsRow, and every column is
            /// DBNull. JobID must be set before adding, and reading JobID before that throws
            /// InvalidCastException.
            /// </summary>
            public tbl_MuxJobsRow Newtbl_MuxJobsRow()
            {
                return (tbl_MuxJobsRow) this.NewRow();
            }

            /// <summary>
            /// Every row this table creates comes from here, whether through Newtbl_MuxJobsRow or
            /// while ReadXml loads the job file, so all rows in the table are tbl_MuxJobsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_MuxJobsRow(builder);
            }

            /// <summary>
            /// Names the row type the base class uses when it builds arrays of this table's rows,
            /// so such arrays can be cast to tbl_MuxJobsRow[].
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tbl_MuxJobsRow);
            }
        }

        /// <summary>
        /// Typed view over one row of tbl_MuxJobs. Each property reads or writes its value through
        /// the column objects held by the owning table.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_MuxJobsRow : DataRow
        {
            /// <summary>
            /// The cast in the constructor always succeeds, because only NewRowFromBuilder of
            /// tbl_MuxJobsDataTable creates these rows.
            /// </summary>
            private tbl_MuxJobsDataTable tabletbl_MuxJobs;

            internal tbl_MuxJobsRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabletbl_MuxJobs = ((tbl_MuxJobsDataTable) this.Table);
            }

            public int JobID
            {
                get
                {
                    // JobID has no DBNull guard. On a row not yet filled this cast throws
                    // InvalidCastException, not StrongTypingException, and once the row is added
                    // the key rule keeps JobID non-null.
                    return ((int) this[this.tabletbl_MuxJobs.JobIDColumn]);
                }
                // On a row already in the table, setting a JobID that another row holds throws
                // ConstraintException and leaves the value unchanged.
                set
                {
                    this[this.tabletbl_MuxJobs.JobIDColumn] = value;
                }
            }

            public string JobName
            {
                get
                {
                    // Casting DBNull.Value to string throws InvalidCastException. The catch turns
                    // that into StrongTypingException and keeps the cast failure as its inner
                    // exception, a pattern every nullable getter below repeats.
                    try
                    {
                        return ((string) this[this.tabletbl_MuxJobs.JobNameColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of JobName is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_MuxJobs.JobNameColumn] = value;
                }
            }

            /// <summary>
            /// Reads an int, so a DBNull value fails the unboxing cast and surfaces as
            /// StrongTypingException. Call IsMuxModeNull first when the value may be unset.
            /// </summary>
            public int MuxMode
            {
                get
                {
                    try
                    {
                        return ((int) this[this.tabletbl_MuxJobs.MuxModeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of MuxMode is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_MuxJobs.MuxModeColumn] = value;
                }
            }

            /// <summary>
            /// No IsIsMuxedNull method is declared, so on a row where IsMuxed was never set this
            /// getter throws StrongTypingException. Callers must set IsMuxed before reading it.
            /// </summary>
            public bool IsMuxed
            {
                get
                {
                    try
                    {
                        return ((bool) this[this.tabletbl_MuxJobs.IsMuxedColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of IsMuxed is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_MuxJobs.IsMuxedColumn] = value;
                }
            }

            /// <summary>
            /// A MuxState of DBNull throws on read; IsMuxStateNull lets a caller check first.
            /// </summary>
            public string MuxState
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_MuxJobs.MuxStateColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of MuxState is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_MuxJobs.MuxStateColumn] = value;
                }
            }

            /// <summary>
            /// FileIn, FileOut and Params have no Is...Null methods here. Reading any of them on a
            /// row where it was never set throws StrongTypingException.
            /// </summary>
            public string FileIn
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_MuxJobs.FileInColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of FileIn is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_MuxJobs.FileInColumn] = value;
                }
            }

            public string FileOut
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_MuxJobs.FileOutColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of FileOut is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_MuxJobs.FileOutColumn] = value;
                }
            }

            public string Params
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_MuxJobs.ParamsColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of Params is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_MuxJobs.ParamsColumn] = value;
                }
            }

            /// <summary>
            /// True when MuxState holds DBNull, so a caller can branch before the getter throws.
            /// </summary>
            public bool IsMuxStateNull()
            {
                return this.IsNull(this.tabletbl_MuxJobs.MuxStateColumn);
            }

            /// <summary>
            /// Tests the column itself, so a MuxMode that was never set reports true, while a
            /// stored 0 reports false.
            /// </summary>
            public bool IsMuxModeNull()
            {
                return this.IsNull(this.tabletbl_MuxJobs.MuxModeColumn);
            }

        }

        /// <summary>
        /// Video files of jobs, keyed by JobID and VidFileID together. One job may hold many video
        /// rows: (1,1), (1,2) and (2,1) can all exist, but a second (1,2) is rejected.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_VideoFilesDataTable : DataTable
        {
            /// <summary>
            /// Bound by InitClass at construction and again by InitVars after Clone. The row class
            /// reaches them only through the internal properties below.
            /// </summary>
            private DataColumn columnJobID;

            private DataColumn columnVidFileID;

            private DataColumn columnVideoFileName;

            private DataColumn columnFileType;

            private DataColumn columnLanguageCode;

            private DataColumn columnCountryCountry;

            private DataColumn columnVideoTypeCode;

            /// <summary>
            /// TableName tbl_VideoFiles is also the element name of each video row in the written
            /// XML.
            /// </summary>
            internal tbl_VideoFilesDataTable() : 
                    base("tbl_VideoFiles")
            {
                this.InitClass();
            }

            internal DataColumn JobIDColumn
            {
                get
                {
                    return this.columnJobID;
                }
            }

            internal DataColumn VidFileIDColumn
            {
                get
                {
                    return this.columnVidFileID;
                }
            }

            internal DataColumn VideoFileNameColumn
            {
                get
                {
                    return this.columnVideoFileName;
                }
            }

            internal DataColumn FileTypeColumn
            {
                get
                {
                    return this.columnFileType;
                }
            }

            internal DataColumn LanguageCodeColumn
            {
                get
                {
                    return this.columnLanguageCode;
                }
            }

            internal DataColumn CountryCountryColumn
            {
                get
                {
                    return this.columnCountryCountry;
                }
            }

            internal DataColumn VideoTypeCodeColumn
            {
                get
                {
                    return this.columnVideoTypeCode;
                }
            }

            /// <summary>
            /// Both JobID and VidFileID must be set before adding; a DBNull in either throws
            /// NoNullAllowedException, and a pair already present throws ConstraintException.
            /// </summary>
            public void Addtbl_VideoFilesRow(tbl_VideoFilesRow row)
            {
                base.Rows.Add(row);
            }

            /// <summary>
            /// Find matches values by position against the key columns, JobID then VidFileID, so
            /// FindByJobIDVidFileID(4, 2) returns the row for job 4 with VidFileID 2, or null.
            /// </summary>
            public tbl_VideoFilesRow FindByJobIDVidFileID(int JobID, int VidFileID)
            {
                return ((tbl_VideoFilesRow) base.Rows.Find(new object[] { JobID, VidFileID }));
            }

            /// <summary>
            /// Copy and Clone create the table through CreateInstance, so they give this typed
            /// table; its column fields are then bound by name.
            /// </summary>
            public override DataTable Clone()
            {
                tbl_VideoFilesDataTable table = (tbl_VideoFilesDataTable) base.Clone();
                // Rebinds the copy's column fields to its own columns, keeping its row accessors
                // off the source table's columns.
                table.InitVars();
                return table;
            }

            /// <summary>
            /// Gives Clone and Copy a tbl_VideoFilesDataTable whose constructor has already built
            /// the columns and key.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tbl_VideoFilesDataTable();
            }

            /// <summary>
            /// Name lookups must match InitClass exactly; an unmatched name returns null, and the
            /// row accessor that uses it fails.
            /// </summary>
            internal void InitVars()
            {
                this.columnJobID = base.Columns["JobID"];
                this.columnVidFileID = base.Columns["VidFileID"];
                this.columnVideoFileName = base.Columns["VideoFileName"];
                this.columnFileType = base.Columns["FileType"];
                this.columnLanguageCode = base.Columns["LanguageCode"];
                this.columnCountryCountry = base.Columns["CountryCountry"];
                this.columnVideoTypeCode = base.Columns["VideoTypeCode"];
            }

            /// <summary>
            /// Only JobID and VidFileID are non-nullable. The other five string columns start as
            /// DBNull on every new row.
            /// </summary>
            private void InitClass()
            {
                this.columnJobID = new DataColumn("JobID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnJobID);
                this.columnVidFileID = new DataColumn("VidFileID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnVidFileID);
                this.columnVideoFileName = new DataColumn("VideoFileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnVideoFileName);
                this.columnFileType = new DataColumn("FileType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFileType);
                this.columnLanguageCode = new DataColumn("LanguageCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLanguageCode);
                // The column name and its property both use the spelling CountryCountry, so XML
                // elements and the lookup in InitVars use that exact text.
                this.columnCountryCountry = new DataColumn("CountryCountry", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCountryCountry);
                this.columnVideoTypeCode = new DataColumn("VideoTypeCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnVideoTypeCode);
                // The composite key makes the pair unique, not either column alone, so VidFileID
                // may repeat across jobs.
                this.Constraints.Add(new UniqueConstraint("DS_MuxJobsKey2", new DataColumn[] { this.columnJobID, this.columnVidFileID }, true));
                this.columnJobID.AllowDBNull = false;
                this.columnVidFileID.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row with every column DBNull. Set JobID and VidFileID before
            /// passing it to Addtbl_VideoFilesRow.
            /// </summary>
            public tbl_VideoFilesRow Newtbl_VideoFilesRow()
            {
                return (tbl_VideoFilesRow) this.NewRow();
            }

            /// <summary>
            /// Every row of this table, including rows loaded from XML, is built here as a
            /// tbl_VideoFilesRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_VideoFilesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tbl_VideoFilesRow);
            }
        }

        /// <summary>
        /// Typed view over one video row. String properties throw StrongTypingException when their
        /// column holds DBNull.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_VideoFilesRow : DataRow
        {
            private tbl_VideoFilesDataTable tabletbl_VideoFiles;

            internal tbl_VideoFilesRow(DataRowBuilder rb) : 
                    base(rb)
            {
                // The cast cannot fail, because only NewRowFromBuilder of tbl_VideoFilesDataTable
                // builds these rows.
                this.tabletbl_VideoFiles = ((tbl_VideoFilesDataTable) this.Table);
            }

            /// <summary>
            /// JobID and VidFileID read without a guard, so on a detached row that was never filled
            /// they throw InvalidCastException.
            /// </summary>
            public int JobID
            {
                get
                {
                    return ((int) this[this.tabletbl_VideoFiles.JobIDColumn]);
                }
                set
                {
                    this[this.tabletbl_VideoFiles.JobIDColumn] = value;
                }
            }

            public int VidFileID
            {
                get
                {
                    return ((int) this[this.tabletbl_VideoFiles.VidFileIDColumn]);
                }
                set
                {
                    this[this.tabletbl_VideoFiles.VidFileIDColumn] = value;
                }
            }

            /// <summary>
            /// Only VideoFileName has a null test, IsVideoFileNameNull; the other string getters
            /// must be read only after a value is stored.
            /// </summary>
            public string VideoFileName
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_VideoFiles.VideoFileNameColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of VideoFileName is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_VideoFiles.VideoFileNameColumn] = value;
                }
            }

            public string FileType
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_VideoFiles.FileTypeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of FileType is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_VideoFiles.FileTypeColumn] = value;
                }
            }

            public string LanguageCode
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_VideoFiles.LanguageCodeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of LanguageCode is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_VideoFiles.LanguageCodeColumn] = value;
                }
            }

            public string CountryCountry
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_VideoFiles.CountryCountryColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of CountryCountry is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_VideoFiles.CountryCountryColumn] = value;
                }
            }

            public string VideoTypeCode
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_VideoFiles.VideoTypeCodeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of VideoTypeCode is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_VideoFiles.VideoTypeCodeColumn] = value;
                }
            }

            /// <summary>
            /// True when no file name is stored, so callers can skip such a row instead of catching
            /// StrongTypingException.
            /// </summary>
            public bool IsVideoFileNameNull()
            {
                return this.IsNull(this.tabletbl_VideoFiles.VideoFileNameColumn);
            }

        }

        /// <summary>
        /// Audio files of jobs, keyed by JobID and AudioFileID together, with two int columns,
        /// AudioDelay and Track, besides the string columns.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_AudioFilesDataTable : DataTable
        {
            private DataColumn columnJobID;

            private DataColumn columnAudioFileID;

            private DataColumn columnAudioFileName;

            private DataColumn columnFileType;

            private DataColumn columnLanguageCode;

            private DataColumn columnCountryCode;

            private DataColumn columnAudioTypeCode;

            private DataColumn columnAudioDelay;

            private DataColumn columnTrack;

            internal tbl_AudioFilesDataTable() : 
                    base("tbl_AudioFiles")
            {
                this.InitClass();
            }

            internal DataColumn JobIDColumn
            {
                get
                {
                    return this.columnJobID;
                }
            }

            internal DataColumn AudioFileIDColumn
            {
                get
                {
                    return this.columnAudioFileID;
                }
            }

            internal DataColumn AudioFileNameColumn
            {
                get
                {
                    return this.columnAudioFileName;
                }
            }

            internal DataColumn FileTypeColumn
            {
                get
                {
                    return this.columnFileType;
                }
            }

            internal DataColumn LanguageCodeColumn
            {
                get
                {
                    return this.columnLanguageCode;
                }
            }

            internal DataColumn CountryCodeColumn
            {
                get
                {
                    return this.columnCountryCode;
                }
            }

            internal DataColumn AudioTypeCodeColumn
            {
                get
                {
                    return this.columnAudioTypeCode;
                }
            }

            internal DataColumn AudioDelayColumn
            {
                get
                {
                    return this.columnAudioDelay;
                }
            }

            internal DataColumn TrackColumn
            {
                get
                {
                    return this.columnTrack;
                }
            }

            /// <summary>
            /// A row with DBNull in JobID or AudioFileID throws NoNullAllowedException, and an
            /// existing pair throws ConstraintException.
            /// </summary>
            public void Addtbl_AudioFilesRow(tbl_AudioFilesRow row)
            {
                base.Rows.Add(row);
            }

            /// <summary>
            /// Key values are passed in key order, JobID then AudioFileID; the method returns null
            /// when no row has that pair.
            /// </summary>
            public tbl_AudioFilesRow FindByJobIDAudioFileID(int JobID, int AudioFileID)
            {
                return ((tbl_AudioFilesRow) base.Rows.Find(new object[] { JobID, AudioFileID }));
            }

            /// <summary>
            /// Copy and Clone create the table through CreateInstance, so they give this typed
            /// table; its column fields are then bound by name.
            /// </summary>
            public override DataTable Clone()
            {
                tbl_AudioFilesDataTable table = (tbl_AudioFilesDataTable) base.Clone();
                // Binds the copy's fields to the copy's own columns, so its rows do not index
                // columns of the source table.
                table.InitVars();
                return table;
            }

            /// <summary>
            /// The typed instance runs InitClass, so the clone has the nine columns and the key
            /// before the base class fills it.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tbl_AudioFilesDataTable();
            }

            /// <summary>
            /// Each name must match the one given in InitClass; a mismatch leaves a null field and
            /// breaks that row property.
            /// </summary>
            internal void InitVars()
            {
                this.columnJobID = base.Columns["JobID"];
                this.columnAudioFileID = base.Columns["AudioFileID"];
                this.columnAudioFileName = base.Columns["AudioFileName"];
                this.columnFileType = base.Columns["FileType"];
                this.columnLanguageCode = base.Columns["LanguageCode"];
                this.columnCountryCode = base.Columns["CountryCode"];
                this.columnAudioTypeCode = base.Columns["AudioTypeCode"];
                this.columnAudioDelay = base.Columns["AudioDelay"];
                this.columnTrack = base.Columns["Track"];
            }

            /// <summary>
            /// Nine columns in fixed order. Only the two key columns reject DBNull, so AudioDelay
            /// and Track may stay unset.
            /// </summary>
            private void InitClass()
            {
                this.columnJobID = new DataColumn("JobID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnJobID);
                this.columnAudioFileID = new DataColumn("AudioFileID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAudioFileID);
                this.columnAudioFileName = new DataColumn("AudioFileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAudioFileName);
                this.columnFileType = new DataColumn("FileType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFileType);
                this.columnLanguageCode = new DataColumn("LanguageCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLanguageCode);
                this.columnCountryCode = new DataColumn("CountryCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCountryCode);
                this.columnAudioTypeCode = new DataColumn("AudioTypeCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAudioTypeCode);
                // AudioDelay is typed int, so a value stored through the row must be an integer.
                // No unit or range is enforced here.
                this.columnAudioDelay = new DataColumn("AudioDelay", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAudioDelay);
                // Track is a nullable int; SetTrackNull on the row clears it back to DBNull.
                this.columnTrack = new DataColumn("Track", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTrack);
                // Marked as primary key, so Rows.Find works on the pair and duplicates are
                // rejected on Add or on key change.
                this.Constraints.Add(new UniqueConstraint("DS_MuxJobsKey3", new DataColumn[] { this.columnJobID, this.columnAudioFileID }, true));
                this.columnJobID.AllowDBNull = false;
                this.columnAudioFileID.AllowDBNull = false;
            }

            /// <summary>
            /// New rows are detached and all-DBNull until filled; both key columns must be set
            /// before Addtbl_AudioFilesRow.
            /// </summary>
            public tbl_AudioFilesRow Newtbl_AudioFilesRow()
            {
                return (tbl_AudioFilesRow) this.NewRow();
            }

            /// <summary>
            /// Gives every row of this table, including rows read from XML, the typed class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_AudioFilesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tbl_AudioFilesRow);
            }
        }

        /// <summary>
        /// Typed view over one audio row. The int getters for AudioDelay and Track throw
        /// StrongTypingException on DBNull, just as the string getters do.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_AudioFilesRow : DataRow
        {
            private tbl_AudioFilesDataTable tabletbl_AudioFiles;

            internal tbl_AudioFilesRow(DataRowBuilder rb) : 
                    base(rb)
            {
                // The cast succeeds because only NewRowFromBuilder of this table type builds the
                // row.
                this.tabletbl_AudioFiles = ((tbl_AudioFilesDataTable) this.Table);
            }

            public int JobID
            {
                get
                {
                    return ((int) this[this.tabletbl_AudioFiles.JobIDColumn]);
                }
                set
                {
                    this[this.tabletbl_AudioFiles.JobIDColumn] = value;
                }
            }

            /// <summary>
            /// Key getter without a guard: on an unfilled row it throws InvalidCastException rather
            /// than StrongTypingException.
            /// </summary>
            public int AudioFileID
            {
                get
                {
                    return ((int) this[this.tabletbl_AudioFiles.AudioFileIDColumn]);
                }
                set
                {
                    this[this.tabletbl_AudioFiles.AudioFileIDColumn] = value;
                }
            }

            public string AudioFileName
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_AudioFiles.AudioFileNameColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of AudioFileName is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_AudioFiles.AudioFileNameColumn] = value;
                }
            }

            public string FileType
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_AudioFiles.FileTypeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of FileType is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_AudioFiles.FileTypeColumn] = value;
                }
            }

            public string LanguageCode
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_AudioFiles.LanguageCodeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of LanguageCode is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_AudioFiles.LanguageCodeColumn] = value;
                }
            }

            public string CountryCode
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_AudioFiles.CountryCodeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of CountryCode is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_AudioFiles.CountryCodeColumn] = value;
                }
            }

            public string AudioTypeCode
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_AudioFiles.AudioTypeCodeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of AudioTypeCode is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_AudioFiles.AudioTypeCodeColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes to int. An unset delay throws StrongTypingException, so callers test
            /// IsAudioDelayNull first and pick their own fallback.
            /// </summary>
            public int AudioDelay
            {
                get
                {
                    try
                    {
                        return ((int) this[this.tabletbl_AudioFiles.AudioDelayColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of AudioDelay is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_AudioFiles.AudioDelayColumn] = value;
                }
            }

            /// <summary>
            /// An unset Track throws StrongTypingException; IsTrackNull tells whether a track
            /// number is stored.
            /// </summary>
            public int Track
            {
                get
                {
                    try
                    {
                        return ((int) this[this.tabletbl_AudioFiles.TrackColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of Track is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_AudioFiles.TrackColumn] = value;
                }
            }

            /// <summary>
            /// True when AudioFileName holds DBNull; the getter would throw in that case.
            /// </summary>
            public bool IsAudioFileNameNull()
            {
                return this.IsNull(this.tabletbl_AudioFiles.AudioFileNameColumn);
            }

            /// <summary>
            /// Distinguishes an unset delay from a stored 0, which the getter alone cannot do
            /// without an exception.
            /// </summary>
            public bool IsAudioDelayNull()
            {
                return this.IsNull(this.tabletbl_AudioFiles.AudioDelayColumn);
            }

            /// <summary>
            /// True after SetTrackNull or when Track was never assigned.
            /// </summary>
            public bool IsTrackNull()
            {
                return this.IsNull(this.tabletbl_AudioFiles.TrackColumn);
            }

            /// <summary>
            /// Convert.DBNull is DBNull.Value, so after this call IsTrackNull returns true and the
            /// Track getter throws StrongTypingException.
            /// </summary>
            public void SetTrackNull()
            {
                this[this.tabletbl_AudioFiles.TrackColumn] = Convert.DBNull;
            }

        }

        /// <summary>
        /// Subtitle files of jobs, keyed by JobID and SubFileID together, with a nullable int
        /// Track.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_SubFilesDataTable : DataTable
        {
            private DataColumn columnJobID;

            private DataColumn columnSubFileID;

            private DataColumn columnSubFileName;

            private DataColumn columnFileType;

            private DataColumn columnLanguageCode;

            private DataColumn columnCountryCode;

            private DataColumn columnSubtitleTypeCode;

            private DataColumn columnTrack;

            internal tbl_SubFilesDataTable() : 
                    base("tbl_SubFiles")
            {
                this.InitClass();
            }

            internal DataColumn JobIDColumn
            {
                get
                {
                    return this.columnJobID;
                }
            }

            internal DataColumn SubFileIDColumn
            {
                get
                {
                    return this.columnSubFileID;
                }
            }

            internal DataColumn SubFileNameColumn
            {
                get
                {
                    return this.columnSubFileName;
                }
            }

            internal DataColumn FileTypeColumn
            {
                get
                {
                    return this.columnFileType;
                }
            }

            internal DataColumn LanguageCodeColumn
            {
                get
                {
                    return this.columnLanguageCode;
                }
            }

            internal DataColumn CountryCodeColumn
            {
                get
                {
                    return this.columnCountryCode;
                }
            }

            internal DataColumn SubtitleTypeCodeColumn
            {
                get
                {
                    return this.columnSubtitleTypeCode;
                }
            }

            internal DataColumn TrackColumn
            {
                get
                {
                    return this.columnTrack;
                }
            }

            /// <summary>
            /// Both key columns must be non-null and the pair new to the table, or Rows.Add throws.
            /// </summary>
            public void Addtbl_SubFilesRow(tbl_SubFilesRow row)
            {
                base.Rows.Add(row);
            }

            /// <summary>
            /// Values go in key order, JobID then SubFileID; the result is null when no row has
            /// that pair.
            /// </summary>
            public tbl_SubFilesRow FindByJobIDSubFileID(int JobID, int SubFileID)
            {
                return ((tbl_SubFilesRow) base.Rows.Find(new object[] { JobID, SubFileID }));
            }

            /// <summary>
            /// Copy and Clone create the table through CreateInstance, so they give this typed
            /// table; its column fields are then bound by name.
            /// </summary>
            public override DataTable Clone()
            {
                // The cast holds because CreateInstance returns this type; InitVars then rebinds
                // the copy's column fields.
                tbl_SubFilesDataTable table = (tbl_SubFilesDataTable) base.Clone();
                table.InitVars();
                return table;
            }

            /// <summary>
            /// The new instance runs InitClass, so the clone has all eight columns and the key.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tbl_SubFilesDataTable();
            }

            /// <summary>
            /// Name lookups must match InitClass; a wrong name leaves a null field and breaks that
            /// property.
            /// </summary>
            internal void InitVars()
            {
                this.columnJobID = base.Columns["JobID"];
                this.columnSubFileID = base.Columns["SubFileID"];
                this.columnSubFileName = base.Columns["SubFileName"];
                this.columnFileType = base.Columns["FileType"];
                this.columnLanguageCode = base.Columns["LanguageCode"];
                this.columnCountryCode = base.Columns["CountryCode"];
                this.columnSubtitleTypeCode = base.Columns["SubtitleTypeCode"];
                this.columnTrack = base.Columns["Track"];
            }

            /// <summary>
            /// Eight columns in fixed order. Only JobID and SubFileID reject DBNull.
            /// </summary>
            private void InitClass()
            {
                this.columnJobID = new DataColumn("JobID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnJobID);
                this.columnSubFileID = new DataColumn("SubFileID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnSubFileID);
                this.columnSubFileName = new DataColumn("SubFileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSubFileName);
                this.columnFileType = new DataColumn("FileType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFileType);
                this.columnLanguageCode = new DataColumn("LanguageCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLanguageCode);
                this.columnCountryCode = new DataColumn("CountryCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCountryCode);
                this.columnSubtitleTypeCode = new DataColumn("SubtitleTypeCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSubtitleTypeCode);
                // Track is the only int column besides the key; it starts as DBNull and can be
                // cleared again with SetTrackNull.
                this.columnTrack = new DataColumn("Track", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTrack);
                // The composite primary key lets SubFileID repeat across jobs but not within one
                // job.
                this.Constraints.Add(new UniqueConstraint("DS_MuxJobsKey4", new DataColumn[] { this.columnJobID, this.columnSubFileID }, true));
                this.columnJobID.AllowDBNull = false;
                this.columnSubFileID.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached, all-DBNull row; set JobID and SubFileID before
            /// Addtbl_SubFilesRow.
            /// </summary>
            public tbl_SubFilesRow Newtbl_SubFilesRow()
            {
                return (tbl_SubFilesRow) this.NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_SubFilesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(tbl_SubFilesRow);
            }
        }

        /// <summary>
        /// Typed view over one subtitle row. Getters of unset nullable columns throw
        /// StrongTypingException.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_SubFilesRow : DataRow
        {
            private tbl_SubFilesDataTable tabletbl_SubFiles;

            internal tbl_SubFilesRow(DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabletbl_SubFiles = ((tbl_SubFilesDataTable) this.Table);
            }

            public int JobID
            {
                get
                {
                    return ((int) this[this.tabletbl_SubFiles.JobIDColumn]);
                }
                set
                {
                    this[this.tabletbl_SubFiles.JobIDColumn] = value;
                }
            }

            /// <summary>
            /// No DBNull guard, so reading SubFileID on an unfilled detached row throws
            /// InvalidCastException.
            /// </summary>
            public int SubFileID
            {
                get
                {
                    return ((int) this[this.tabletbl_SubFiles.SubFileIDColumn]);
                }
                set
                {
                    this[this.tabletbl_SubFiles.SubFileIDColumn] = value;
                }
            }

            public string SubFileName
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_SubFiles.SubFileNameColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of SubFileName is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_SubFiles.SubFileNameColumn] = value;
                }
            }

            public string FileType
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_SubFiles.FileTypeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of FileType is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_SubFiles.FileTypeColumn] = value;
                }
            }

            public string LanguageCode
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_SubFiles.LanguageCodeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of LanguageCode is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_SubFiles.LanguageCodeColumn] = value;
                }
            }

            public string CountryCode
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_SubFiles.CountryCodeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of CountryCode is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_SubFiles.CountryCodeColumn] = value;
                }
            }

            public string SubtitleTypeCode
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_SubFiles.SubtitleTypeCodeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of SubtitleTypeCode is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_SubFiles.SubtitleTypeCodeColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes to int; an unset Track throws StrongTypingException, so check IsTrackNull
            /// first.
            /// </summary>
            public int Track
            {
                get
                {
                    try
                    {
                        return ((int) this[this.tabletbl_SubFiles.TrackColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of Track is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_SubFiles.TrackColumn] = value;
                }
            }

            public bool IsSubFileNameNull()
            {
                return this.IsNull(this.tabletbl_SubFiles.SubFileNameColumn);
            }

            /// <summary>
            /// True when Track holds DBNull, whether never set or cleared by SetTrackNull.
            /// </summary>
            public bool IsTrackNull()
            {
                return this.IsNull(this.tabletbl_SubFiles.TrackColumn);
            }

            /// <summary>
            /// Stores DBNull.Value in Track, after which IsTrackNull is true and the Track getter
            /// throws.
            /// </summary>
            public void SetTrackNull()
            {
                this[this.tabletbl_SubFiles.TrackColumn] = Convert.DBNull;
            }

        }

        /// <summary>
        /// XML files of jobs, keyed by JobID and XmlFileID together, with only a name and a file
        /// type besides the key.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_XmlFilesDataTable : DataTable
        {
            private DataColumn columnJobID;

            private DataColumn columnXmlFileID;

            private DataColumn columnXmlFileName;

            private DataColumn columnFileType;

            internal tbl_XmlFilesDataTable() : 
                    base("tbl_XmlFiles")
            {
                this.InitClass();
            }

            internal DataColumn JobIDColumn
            {
                get
                {
                    return this.columnJobID;
                }
            }

            internal DataColumn XmlFileIDColumn
            {
                get
                {
                    return this.columnXmlFileID;
                }
            }

            internal DataColumn XmlFileNameColumn
            {
                get
                {
                    return this.columnXmlFileName;
                }
            }

            internal DataColumn FileTypeColumn
            {
                get
                {
                    return this.columnFileType;
                }
            }

            /// <summary>
            /// Rows.Add rejects a DBNull in either key column and a pair already present.
            /// </summary>
            public void Addtbl_XmlFilesRow(tbl_XmlFilesRow row)
            {
                base.Rows.Add(row);
            }

            /// <summary>
            /// Values match the key columns by position, JobID then XmlFileID; returns null when
            /// there is no match.
            /// </summary>
            public tbl_XmlFilesRow FindByJobIDXmlFileID(int JobID, int XmlFileID)
            {
                return ((tbl_XmlFilesRow) base.Rows.Find(new object[] { JobID, XmlFileID }));
            }

            /// <summary>
            /// Copy and Clone create the table through CreateInstance, so they give this typed
            /// table; its column fields are then bound by name.
            /// </summary>
            public override DataTable Clone()
            {
                // Cast is safe because CreateInstance returns tbl_XmlFilesDataTable; the next line
                // rebinds its column fields.
                tbl_XmlFilesDataTable table = (tbl_XmlFilesDataTable) base.Clone();
                table.InitVars();
                return table;
            }

            /// <summary>
            /// The typed instance builds its four columns and key in its constructor.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new tbl_XmlFilesDataTable();
            }

            /// <summary>
            /// The four names must match InitClass, or the corresponding field stays null.
            /// </summary>
            internal void InitVars()
            {
                this.columnJobID = base.Columns["JobID"];
                this.columnXmlFileID = base.Columns["XmlFileID"];
                this.columnXmlFileName = base.Columns["XmlFileName"];
                this.columnFileType = base.Columns["FileType"];
            }

            /// <summary>
            /// Only JobID and XmlFileID are non-nullable; XmlFileName and FileType start as DBNull.
            /// </summary>
            private void InitClass()
            {
                this.columnJobID = new DataColumn("JobID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnJobID);
                this.columnXmlFileID = new DataColumn("XmlFileID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnXmlFileID);
                this.columnXmlFileName = new DataColumn("XmlFileName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnXmlFileName);
                this.columnFileType = new DataColumn("FileType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFileType);
                // Primary key on the pair, so Rows.Find works and the same XmlFileID may appear
                // once per job.
                this.Constraints.Add(new UniqueConstraint("DS_MuxJobsKey5", new DataColumn[] { this.columnJobID, this.columnXmlFileID }, true));
                this.columnJobID.AllowDBNull = false;
                this.columnXmlFileID.AllowDBNull = false;
            }

            /// <summary>
            /// Returns a detached row with both key columns DBNull; set them before
            /// Addtbl_XmlFilesRow.
            /// </summary>
            public tbl_XmlFilesRow Newtbl_XmlFilesRow()
            {
                return (tbl_XmlFilesRow) this.NewRow();
            }

            /// <summary>
            /// Every row of this table, including rows read from XML, is created here as
            /// tbl_XmlFilesRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tbl_XmlFilesRow(builder);
            }

            /// <summary>
            /// Lets arrays of this table's rows be typed as tbl_XmlFilesRow[].
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(tbl_XmlFilesRow);
            }
        }

        /// <summary>
        /// Typed view over one XML-file row. Its string getters throw StrongTypingException when
        /// the column holds DBNull.
        /// </summary>
        [DebuggerStepThrough]
        public class tbl_XmlFilesRow : DataRow
        {
            private tbl_XmlFilesDataTable tabletbl_XmlFiles;

            internal tbl_XmlFilesRow(DataRowBuilder rb) : 
                    base(rb)
            {
                // The cast holds because only NewRowFromBuilder of tbl_XmlFilesDataTable
                // constructs these rows.
                this.tabletbl_XmlFiles = ((tbl_XmlFilesDataTable) this.Table);
            }

            public int JobID
            {
                get
                {
                    return ((int) this[this.tabletbl_XmlFiles.JobIDColumn]);
                }
                set
                {
                    this[this.tabletbl_XmlFiles.JobIDColumn] = value;
                }
            }

            /// <summary>
            /// Reads the key without a guard; on an unfilled row this throws InvalidCastException.
            /// </summary>
            public int XmlFileID
            {
                get
                {
                    return ((int) this[this.tabletbl_XmlFiles.XmlFileIDColumn]);
                }
                set
                {
                    this[this.tabletbl_XmlFiles.XmlFileIDColumn] = value;
                }
            }

            public string XmlFileName
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_XmlFiles.XmlFileNameColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of XmlFileName is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_XmlFiles.XmlFileNameColumn] = value;
                }
            }

            /// <summary>
            /// FileType has no null test method, so read it only on rows where it was stored.
            /// </summary>
            public string FileType
            {
                get
                {
                    try
                    {
                        return ((string) this[this.tabletbl_XmlFiles.FileTypeColumn]);
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value of FileType is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tabletbl_XmlFiles.FileTypeColumn] = value;
                }
            }

            /// <summary>
            /// True when XmlFileName holds DBNull; test this before reading the name to avoid
            /// StrongTypingException.
            /// </summary>
            public bool IsXmlFileNameNull()
            {
                return this.IsNull(this.tabletbl_XmlFiles.XmlFileNameColumn);
            }

        }

    }
}
