namespace WindowsInstaller {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Provides access to the View methods and properties of the Installer dynamic-link library (DLL). 
    /// </summary>
    [ComImport, Guid("000C109C-0000-0000-C000-000000000046"), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface View {

        /// <summary>
        /// Executes the statement.
        /// </summary>
        /// <param name="Params">Data stream to substitute for any '?' in the query.</param>
        [DispId(1), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Execute([In, MarshalAs(UnmanagedType.Interface)] Record Params = null);

        /// <summary>
        /// Returns each row of a database, forwards one at a time with each call.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Record Fetch();

        /// <summary>
        /// Modifies an open view.
        /// </summary>
        /// <param name="Mode">The behavior of the Modify method is determined by the value of the Mode argument. </param>
        /// <param name="Record">Defines the new values of the fields for the current fetched row.
        /// </param>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Modify([In] MsiViewModify Mode, [MarshalAs(UnmanagedType.Interface)] Record Record);
    }

    /// <summary>
    /// Specifies the behavior of the Modify method.
    /// </summary>
    public enum MsiViewModify {

        /// <summary>
        /// Locates the specified primary keys and returns a new record with the contents of the located record. 
        /// </summary>
        msiViewModifySeek = -1,

        /// <summary>
        /// The record passed in the Record parameter will be filled with current record data.
        /// </summary>
        msiViewModifyRefresh = 0,

        /// <summary>
        /// Insert a new record into a table.
        /// </summary>
        msiViewModifyInsert = 1,

        /// <summary>
        /// Update the current fetched row with data from the record.
        /// </summary>
        msiViewModifyUpdate = 2,

        /// <summary>
        /// Assign data from the record to the current fetched row of the view.
        /// </summary>
        msiViewModifyAssign = 3,

        /// <summary>
        /// Replace a row in a table with a new one or insert a new row if the original
        /// does not exist in the view.
        /// </summary>
        msiViewModifyReplace = 4,

        /// <summary>
        /// Insert a new row if it does not exist, if it does the row is compared with
        /// the supplied row.
        /// </summary>
        msiViewModifyMerge = 5,

        /// <summary>
        /// Remove the row from the database.  The row must be current. 
        /// </summary>
        msiViewModifyDelete = 6,

        /// <summary>
        /// Row inserted into the view as temporary.
        /// </summary>
        msiViewModifyInsertTemporary = 7,

        /// <summary>
        /// Validates the current contents against the database schema.
        /// </summary>
        msiViewModifyValidate = 8,

        /// <summary>
        /// Validate data to be inserted into table, assumes all values for fields.
        /// Nullable fields can be set to Null. This mode can be safely used after
        /// InsertTemporary.
        /// </summary>
        msiViewModifyValidateNew = 9,

        /// <summary>
        /// Validate the value of a field in the current record.
        /// </summary>
        msiViewModifyValidateField = 10,

        /// <summary>
        /// Validate deletion of record removed using refresh method. This mode can be
        /// safely used after Delete method.
        /// </summary>
        msiViewModifyValidateDelete = 11
    }

    /// <summary>
    /// Provides access to the Record methods and properties of the Installer DLL.
    /// </summary>
    [ComImport, Guid("000C1093-0000-0000-C000-000000000046"), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Record {
        /// <summary>
        /// DispId 0 is the COM default member, so late-bound callers that name no member get this
        /// count. It counts fields 1 to N and leaves out field 0.
        /// </summary>
        [DispId(0)]
        int FieldCount { [DispId(0), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IndexerName makes this indexer appear as StringData to callers that bind by name.
        /// Dispatch still goes through DispId 1, which must match the automation object.
        /// </summary>
        [IndexerName("StringData")]
        [DispId(1)]
        string this[[In] int Field] {
            // Reads a field as a BSTR marshalled to string. Field numbers start at 1, and field 0
            // holds the record's format text.
            [DispId(1), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // Writes are marshalled as BSTR. The getter and setter share DispId 1 and differ only
            // as property get and put.
            [DispId(1), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }


        /// <summary>
        /// FilePath names a file whose contents are loaded into the given field, which must belong
        /// to a binary stream column.
        /// </summary>
        [DispId(3), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetStream([In] int Field, [In, MarshalAs(UnmanagedType.BStr)] string FilePath);
    }

    /// <summary>
    /// These interfaces are dispatch-only, so calls go through IDispatch by DispId. Member order
    /// does not matter, but each DispId and GUID must match the installer's automation objects.
    /// OpenMode is passed as a VARIANT, so an MsiOpenDatabaseMode value is boxed to object.
    /// </summary>
    [ComImport, Guid("000C1090-0000-0000-C000-000000000046"), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Installer {

        /// <summary>
        /// Creates a new record object with a specified number of fields.
        /// </summary>
        /// <param name="Count">Required. Integer value specifying the number of fields in the record.</param>
        [DispId(1), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Record CreateRecord([In] int Count);

        /// <summary>
        /// Opens a package or database and returns a Database object.
        /// </summary>
        /// <param name="DatabasePath">Required. String value indicating the database name (MSI package) to open.</param>
        /// <param name="OpenMode">Required. Value that specifies the file type, open
        /// mode as read-only or read-write, and whether if the file type is an installer
        /// package, transformation package, or patch package.</param>
        [DispId(4), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Database OpenDatabase([In, MarshalAs(UnmanagedType.BStr)] string DatabasePath, [In, MarshalAs(UnmanagedType.Struct)] object OpenMode);
    }

    /// <summary>
    /// Provides access to the Database methods and properties of the WindowsInstaller dynamic-link library (DLL). 
    /// </summary>
    [ComImport, Guid("000C109D-0000-0000-C000-000000000046"), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Database {
        /// <summary>
        /// Opens a view over the SQL query. Execute must run before Fetch returns rows, and '?'
        /// markers are filled from the record passed to Execute. In transact mode, changes persist
        /// only after Commit.
        /// </summary>
        [DispId(3), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        View OpenView([In, MarshalAs(UnmanagedType.BStr)] string Sql);

        /// <summary>
        /// Writes any cached changes into the open database. This method has no parameters. 
        /// </summary>
        [DispId(4), MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Commit();
    }

    /// <summary>
    /// Specifies the file type, open mode as read-only or read-write, and whether if the file type is an installer package, 
    /// transformation package, or patch package.
    /// </summary>
    public enum MsiOpenDatabaseMode {

        /// <summary>
        /// Open database read-only; no persistent changes. Transact mode is not supported using this mode.
        /// </summary>
        msiOpenDatabaseModeReadOnly = 0,

        /// <summary>
        /// Open database read/write in transaction mode
        /// </summary>
        msiOpenDatabaseModeTransact = 1,

        /// <summary>
        /// Open database direct read/write; no transaction management
        /// </summary>
        msiOpenDatabaseModeDirect = 2,

        /// <summary>
        /// Create new database; transact mode read/write.
        /// </summary>
        msiOpenDatabaseModeCreate = 3,

        /// <summary>
        /// Create new database; read/write direct mode.
        /// </summary>
        msiOpenDatabaseModeCreateDirect = 4,

        /// <summary>
        /// Open database file as a patch package whether file extension is .pcp or not
        /// </summary>
        msiOpenDatabaseModePatchFile = 32

    }
}
