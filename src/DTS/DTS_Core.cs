/*
 * Declares two late-bound COM interfaces for column metadata: Columns is an indexed, enumerable
 * collection whose Add, Insert and Remove change its contents and whose New returns a Column from
 * a name and ordinal. Column holds one column's name, ordinal, type, size, precision, scale and
 * nullability. All calls bind through IDispatch by DispId.
 */
namespace CodeLib.DTS {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("10020402-EB1C-11CF-AE6E-00AA004A34D5")]
    [DefaultMember("Item")]
    public interface Columns : IEnumerable {
        IDTSStdObject Parent {
            [DispId(2)]
            get;
        }

        [DispId(100)]
        void Add(Column Object);

        [DispId(101)]
        void Remove(object Index);

        /// <summary>
        /// Position is a VARIANT, like the index of Remove and Item, so the component decides which
        /// types it accepts.
        /// </summary>
        [DispId(102)]
        void Insert(object Position, Column Object);

        [DispId(103)]
        Column New([MarshalAs(UnmanagedType.BStr)] string Name, int Ordinal);

        /// <summary>
        /// Unlike New, AddColumn returns nothing, so a caller that needs the Column has to fetch it
        /// back through Item.
        /// </summary>
        [DispId(104)]
        void AddColumn([MarshalAs(UnmanagedType.BStr)] string Name, int Ordinal);

        /// <summary>
        /// DispId 0 and DefaultMember make Item the default member; IEnumerable maps to the
        /// _NewEnum enumerator at DispId -4.
        /// </summary>
        [DispId(0)]
        Column Item(object Index);

        int Count {
            [DispId(5)]
            get;
        }

        object _NewEnum {
            [DispId(-4)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("10020405-EB1C-11CF-AE6E-00AA004A34D5")]
    public interface Column {
        IDTSStdObject Parent {
            [DispId(2)]
            get;
        }

        string Name {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            set;
        }

        Properties Properties {
            [DispId(7)]
            get;
        }

        int Ordinal {
            [DispId(11)]
            get;
            [DispId(11)]
            set;
        }

        int Flags {
            [DispId(12)]
            get;
            [DispId(12)]
            set;
        }

        int Size {
            [DispId(13)]
            get;
            [DispId(13)]
            set;
        }

        int DataType {
            [DispId(14)]
            get;
            [DispId(14)]
            set;
        }

        int Precision {
            [DispId(15)]
            get;
            [DispId(15)]
            set;
        }

        int NumericScale {
            [DispId(16)]
            get;
            [DispId(16)]
            set;
        }

        /// <summary>
        /// VariantBool marshaled, true as -1 and false as 0.
        /// </summary>
        bool Nullable {
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
            [DispId(17)]
            set;
        }

        /// <summary>
        /// Typed as object, so the id crosses as a VARIANT of whatever type the component stores.
        /// </summary>
        object ColumnID {
            [DispId(18)]
            get;
            [DispId(18)]
            set;
        }
    }
}
