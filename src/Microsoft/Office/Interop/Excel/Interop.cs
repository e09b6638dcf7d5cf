/*
 * Declares the part of the Excel object model the program reaches through COM. It covers the
 * application with its add-ins and workbooks, workbooks and their sheets, worksheets, ranges and
 * fonts, and the auto-macro enum. Each type is an embedded interop type, matched to Excel's own by
 * GUID or, for the enum, by library ID and type name. A caller starts at _Application and walks
 * down through Workbooks, Worksheets and Cells. Sheets returns plain object, which must be cast.
 */
namespace Microsoft.Office.Interop.Excel
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// This is a pure dispatch interface, so every call goes through IDispatch by DispId and the
	/// order in which members are declared does not change which member is called.
	/// </summary>
	[ComImport, Guid("00020858-0000-0000-C000-000000000046"), DefaultMember("_Default"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface AddIns
	{
		/// <summary>
		/// -4 is the standard new-enum DispId; the marshaler turns Excel's IEnumVARIANT into an
		/// IEnumerator. foreach still works without IEnumerable, because it only needs a
		/// GetEnumerator method.
		/// </summary>
		[DispId(-4), MethodImpl(MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		IEnumerator GetEnumerator();
	}

	[ComImport, Guid("00020857-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
	public interface AddIn
	{
		string FullName
		{
			[DispId(289), MethodImpl(MethodImplOptions.PreserveSig)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		bool Installed
		{
			[DispId(550), MethodImpl(MethodImplOptions.PreserveSig)]
			get;
			[DispId(550), MethodImpl(MethodImplOptions.PreserveSig)]
			[param: In]
			set;
		}

		string Name
		{
			[DispId(110), MethodImpl(MethodImplOptions.PreserveSig)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}

	[ComImport, Guid("0002084D-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface Font
	{
		/// <summary>
		/// Typed as object because the COM property is a VARIANT; callers pass a bool such as true.
		/// </summary>
		object Bold
		{
			[DispId(96), MethodImpl(MethodImplOptions.PreserveSig)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(96), MethodImpl(MethodImplOptions.PreserveSig)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}

	[ComImport, Guid("00020846-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
	public interface Range
	{
		/// <summary>
		/// This is the default member (DispId 0), and both indexes are optional VARIANTs, so
		/// cells[2, 3] picks row 2, column 3, counted from the range's first cell.
		/// </summary>
		[IndexerName("_Default")]
		object this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object RowIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
		{
			[DispId(0), MethodImpl(MethodImplOptions.PreserveSig)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(0), MethodImpl(MethodImplOptions.PreserveSig)]
			[param: In, Optional, MarshalAs(UnmanagedType.Struct)]
			set;
		}

		Font Font
		{
			[DispId(146), MethodImpl(MethodImplOptions.PreserveSig)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Value takes an argument, which a C# property cannot declare, so its accessors are
		/// written as two methods; leave RangeValueDataType missing to read or write plain cell
		/// values.
		/// </summary>
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig), SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig), SpecialName]
		void set_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object value);
	}

	[ComImport, Guid("000208DB-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("_Default")]
	public interface Workbooks : IEnumerable
	{
		/// <summary>
		/// LCIDConversion(1) makes the runtime insert the locale ID as the second unmanaged
		/// argument, right after Template.
		/// </summary>
		[DispId(181), LCIDConversion(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Workbook Add([Optional, In, MarshalAs(UnmanagedType.Struct)] object Template);

		/// <summary>
		/// Only Filename is required, and the 14 optional VARIANTs may be left out;
		/// LCIDConversion(15) puts the locale ID after all 15 declared parameters.
		/// </summary>
		[DispId(1923), LCIDConversion(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Workbook Open([In, MarshalAs(UnmanagedType.BStr)] string Filename, [Optional, In, MarshalAs(UnmanagedType.Struct)] object UpdateLinks, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ReadOnly, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Format, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Password, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [Optional, In, MarshalAs(UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Origin, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Delimiter, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Editable, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Notify, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Converter, [Optional, In, MarshalAs(UnmanagedType.Struct)] object AddToMru, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Local, [Optional, In, MarshalAs(UnmanagedType.Struct)] object CorruptLoad);
	}

	[ComImport, Guid("000208D5-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("_Default")]
	public interface _Application
	{
		AddIns AddIns
		{
			[DispId(549)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		Workbooks Workbooks
		{
			[DispId(572)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		bool Visible
		{
			// LCIDConversion(0) passes the locale ID as the first unmanaged argument of both
			// accessors.
			[DispId(558), LCIDConversion(0)]
			get;
			[DispId(558), LCIDConversion(0)]
			[param: In]
			set;
		}
	}

	[ComImport, Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier]
	public interface _Worksheet
	{
		string Name
		{
			[DispId(110)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(110)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		Range Cells
		{
			[DispId(238)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This is named Range for COM but reached in C# as an indexer: sheet["A1"] gives one cell,
		/// and a second argument such as "C3" gives the block between the two.
		/// </summary>
		[IndexerName("Range")]
		Range this[[In, MarshalAs(UnmanagedType.Struct)] object Cell1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Cell2]
		{
			[DispId(197)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		Range Rows
		{
			[DispId(258)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[ComImport, Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier]
	public interface Workbook
	{
		Sheets Worksheets
		{
			[DispId(494)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Runs the workbook's auto macros of the chosen kind, which opening a workbook through
		/// automation does not do by itself.
		/// </summary>
		[DispId(634), LCIDConversion(1)]
		void RunAutoMacros([In] XlRunAutoMacro Which);
	}

	[ComImport, Guid("000208D7-0000-0000-C000-000000000046"), TypeIdentifier]
	public interface Sheets
	{
		/// <summary>
		/// Index counts from 1, or names the sheet; a worksheet comes back as a _Worksheet.
		/// </summary>
		[IndexerName("_Default")]
		object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}

	/// <summary>
	/// Type equivalence matches this enum on the two strings, the type library ID and the full type
	/// name, since an enum carries no GUID of its own.
	/// </summary>
	[TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlRunAutoMacro")]
	public enum XlRunAutoMacro
	{
		/// <summary>
		/// The members are listed out of order but keep fixed numbers: xlAutoOpen is 1, xlAutoClose
		/// 2, xlAutoActivate 3 and xlAutoDeactivate 4.
		/// </summary>
		xlAutoActivate = 3,
		xlAutoClose = 2,
		xlAutoDeactivate = 4,
		xlAutoOpen = 1
	}
}
