// Stand-in for the Windows Installer automation server (ProgID WindowsInstaller.Installer),
// which is not on Linux. Interaction.CreateObject finds this class by its ProgId under Mono; it
// hands the real work on to libmsi, the MSI database library of msitools (libmsi.so.0), and
// holds only the members that the program calls.
using System;
using System.Runtime.InteropServices;

namespace WindowsInstaller
{
    [ProgId("WindowsInstaller.Installer")]
    public class LibmsiInstaller : Installer
    {
        public Record CreateRecord(int Count) => new LibmsiRecord(Libmsi.libmsi_record_new((uint)Count));

        public Database OpenDatabase(string DatabasePath, object OpenMode)
        {
            // Only the transact open mode is handled; any other mode throws NotSupportedException
            // here, whereas the Windows Installer's OpenDatabase also opens databases read-only,
            // in direct mode or by creating them.
            if ((MsiOpenDatabaseMode)OpenMode != MsiOpenDatabaseMode.msiOpenDatabaseModeTransact)
            {
                throw new NotSupportedException();
            }

            var handle = Libmsi.libmsi_database_new(DatabasePath, Libmsi.FlagsTransact, DatabasePath, out var error);
            Libmsi.Check(error);

            // libmsi only warns when the file is not a package and returns no database.
            if (handle == IntPtr.Zero)
            {
                throw new COMException("open failed for " + DatabasePath);
            }

            return new LibmsiDatabase(handle);
        }
    }

    internal class LibmsiDatabase : Database
    {
        private readonly IntPtr _handle;

        internal LibmsiDatabase(IntPtr handle) => _handle = handle;

        public View OpenView(string Sql)
        {
            var query = Libmsi.libmsi_query_new(_handle, Sql, out var error);
            Libmsi.Check(error);
            return new LibmsiView(query);
        }

        public void Commit()
        {
            Libmsi.libmsi_database_commit(_handle, out var error);
            Libmsi.Check(error);
        }
    }

    internal class LibmsiView : View
    {
        private readonly IntPtr _handle;

        internal LibmsiView(IntPtr handle) => _handle = handle;

        public void Execute(Record Params = null)
        {
            Libmsi.libmsi_query_execute(_handle, (Params as LibmsiRecord)?.Handle ?? IntPtr.Zero, out var error);
            Libmsi.Check(error);
        }

        public Record Fetch()
        {
            var record = Libmsi.libmsi_query_fetch(_handle, out var error);
            Libmsi.Check(error);
            return record == IntPtr.Zero ? null : new LibmsiRecord(record);
        }

        /// <summary>
        /// Modify always throws in this stub, while the Windows Installer's View.Modify applies the
        /// given change to the record.
        /// </summary>
        public void Modify(MsiViewModify Mode, Record Record) => throw new NotSupportedException();
    }

    internal class LibmsiRecord : Record
    {
        internal LibmsiRecord(IntPtr handle) => Handle = handle;

        internal IntPtr Handle { get; }

        /// <summary>
        /// FieldCount throws here instead of returning the record's number of fields as the Windows
        /// Installer does.
        /// </summary>
        public int FieldCount => throw new NotSupportedException();

        public string this[int Field]
        {
            get
            {
                var text = Libmsi.libmsi_record_get_string(Handle, (uint)Field);
                var value = Marshal.PtrToStringAnsi(text);
                Libmsi.g_free(text);
                return value;
            }
            set => Libmsi.libmsi_record_set_string(Handle, (uint)Field, value);
        }

        /// <summary>
        /// SetStream throws here, while the Windows Installer's Record.SetStream reads the file
        /// into a stream field.
        /// </summary>
        public void SetStream(int Field, string FilePath) => throw new NotSupportedException();
    }

    /// <summary>
    /// The libmsi and GLib calls; Mono marshals strings as UTF-8, as libmsi expects.
    /// </summary>
    internal static class Libmsi
    {
        internal const uint FlagsTransact = 1 << 2;

        [StructLayout(LayoutKind.Sequential)]
        private struct GError
        {
            public uint Domain;
            public int Code;
            public IntPtr Message;
        }

        /// <summary>
        /// Turns a GError that libmsi set into an exception with its message.
        /// </summary>
        internal static void Check(IntPtr error)
        {
            if (error == IntPtr.Zero)
            {
                return;
            }

            var message = Marshal.PtrToStringAnsi(((GError)Marshal.PtrToStructure(error, typeof(GError))).Message);
            g_error_free(error);
            throw new COMException(message);
        }

        [DllImport("libmsi.so.0")]
        internal static extern IntPtr libmsi_database_new(string path, uint flags, string persist, out IntPtr error);

        [DllImport("libmsi.so.0")]
        internal static extern bool libmsi_database_commit(IntPtr db, out IntPtr error);

        [DllImport("libmsi.so.0")]
        internal static extern IntPtr libmsi_query_new(IntPtr db, string query, out IntPtr error);

        [DllImport("libmsi.so.0")]
        internal static extern bool libmsi_query_execute(IntPtr query, IntPtr record, out IntPtr error);

        [DllImport("libmsi.so.0")]
        internal static extern IntPtr libmsi_query_fetch(IntPtr query, out IntPtr error);

        [DllImport("libmsi.so.0")]
        internal static extern IntPtr libmsi_record_new(uint count);

        [DllImport("libmsi.so.0")]
        internal static extern bool libmsi_record_set_string(IntPtr record, uint field, string value);

        [DllImport("libmsi.so.0")]
        internal static extern IntPtr libmsi_record_get_string(IntPtr record, uint field);

        [DllImport("libglib-2.0.so.0")]
        internal static extern void g_free(IntPtr memory);

        [DllImport("libglib-2.0.so.0")]
        private static extern void g_error_free(IntPtr error);
    }
}
