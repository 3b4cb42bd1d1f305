using System.Runtime.InteropServices;
using System;
using System.Collections;
using System.Reflection;

namespace CodeLib.DTS {
		/// <summary>
		/// The Guid must match the COM interface ID exactly, or the cast from the runtime object
		/// fails. Members here are reached through IDispatch by DispId, not by slot order.
		/// Reordering them is harmless, but changing a DispId points the call at another member.
		/// </summary>
		[
		ComImport, 
		TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), 
		Guid("10020305-EB1C-11CF-AE6E-00AA004A34D5"), 
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
		]
		public interface Step
		{
			/// <summary>
			/// Gets or sets the ActiveXScript.
			/// </summary>
			/// <value>The ActiveX script.</value>
			string ActiveXScript
			{
				// Getter and setter share DispId 16. COM tells a read from a write by the invoke
				// flags, so both accessors must keep the same number.
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(16)]
				get;
				// No MarshalAs is needed here because a string argument to a COM call is passed as
				// a BSTR by default, the same as the getter's explicit return marshaling.
				[DispId(16)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not we add the global variables to the script when it gets executed.
			/// </summary>
			/// <value><c>true</c> if [add global variables]; otherwise, <c>false</c>.</value>
			bool AddGlobalVariables
			{
				// VariantBool maps COM's 16-bit VARIANT_BOOL (true is -1, false is 0) to a .NET
				// bool. Without it the value could be read as a 4-byte BOOL.
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(21)]
				get;
				[DispId(21)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the connection should be closed when the script is done executing.
			/// </summary>
			/// <value><c>true</c> if [close connection]; otherwise, <c>false</c>.</value>
			bool CloseConnection
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(19)]
				get;
				[DispId(19)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the package will commit upon successful execution of the script.
			/// </summary>
			/// <value><c>true</c> if [commit success]; otherwise, <c>false</c>.</value>
			bool CommitSuccess
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(14)]
				get;
				[DispId(14)]
				set;
			}
			/// <summary>
			/// Gets or sets the description.
			/// </summary>
			/// <value>The description.</value>
			string Description
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(24)]
				get;
				[DispId(24)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the step is disabled.
			/// </summary>
			/// <value><c>true</c> if [disable step]; otherwise, <c>false</c>.</value>
			bool DisableStep
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(29)]
				get;
				[DispId(29)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the step is executed within the main thread.  Cuts down on performance but gives a full range of abilities.
			/// </summary>
			/// <value><c>true</c> if [execute in main thread]; otherwise, <c>false</c>.</value>
			bool ExecuteInMainThread
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(22)]
				get;
				[DispId(22)]
				set;
			}
			/// <summary>
			/// Gets the execution result.
			/// </summary>
			/// <value>The execution result.</value>
			DTSStepExecResult ExecutionResult
			{
				// Read-only, so there is no setter with this DispId. Assigning it would not
				// compile.
				[DispId(12)]
				get;
			}
			/// <summary>
			/// Gets or sets the execution status.
			/// </summary>
			/// <value>The execution status.</value>
			DTSStepExecStatus ExecutionStatus
			{
				// The setter lets a caller overwrite the step's status directly, for example to
				// reset it before running the step again.
				[DispId(11)]
				get;
				[DispId(11)]
				set;
			}
			/// <summary>
			/// Gets the execution time.
			/// </summary>
			/// <value>The execution time.</value>
			double ExecutionTime
			{
				// Returned as a double, unlike StartTime and FinishTime, which come back as
				// DateTime.
				[DispId(28)]
				get;
			}
			/// <summary>
			/// Gets the finish time.
			/// </summary>
			/// <value>The finish time.</value>
			DateTime FinishTime
			{
				// A COM DATE value marshals to DateTime. Until the step has finished, its content
				// comes from the COM object.
				[DispId(27)]
				get;
			}
			/// <summary>
			/// Gets or sets the name of the function.
			/// </summary>
			/// <value>The name of the function.</value>
			string FunctionName
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(20)]
				get;
				[DispId(20)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the entire package data is packed into a differente OLE DB provider when you call SaveToStorageFile.
			/// </summary>
			/// <value><c>true</c> if [is package DSO rowset]; otherwise, <c>false</c>.</value>
			bool IsPackageDSORowset
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(23)]
				get;
				[DispId(23)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the step should join the transaction occuring in the package execution
			/// </summary>
			/// <value><c>true</c> if [join transaction if present]; otherwise, <c>false</c>.</value>
			bool JoinTransactionIfPresent
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(25)]
				get;
				[DispId(25)]
				set;
			}
			/// <summary>
			/// Gets or sets the name.
			/// </summary>
			/// <value>The name.</value>
			string Name
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(9)]
				get;
				[DispId(9)]
				set;
			}
			/// <summary>
			/// Gets the parent package
			/// </summary>
			/// <value>The parent.</value>
			IDTSStdObject Parent
			{
				// Returned through the IDTSStdObject interface, so the caller must cast it to
				// reach package members.
				[DispId(2)]
				get;
			}
			/// <summary>
			/// Gets the properties.
			/// </summary>
			/// <value>The properties.</value>
			Properties Properties
			{
				[DispId(7)]
				get;
			}
			/// <summary>
			/// Gets or sets the step's relative priority. This controls when on the package thread the step will be executed.  Preceding steps with a lower number execute first
			/// </summary>
			/// <value>The relative priority.</value>
			DTSStepRelativePriority RelativePriority
			{
				// An enum travels as its underlying integer. The enum's values must match the
				// numbers the COM side expects.
				[DispId(18)]
				get;
				[DispId(18)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not rolling back on a failure should occur.
			/// </summary>
			/// <value><c>true</c> if [rollback failure]; otherwise, <c>false</c>.</value>
			bool RollbackFailure
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(15)]
				get;
				[DispId(15)]
				set;
			}
			/// <summary>
			/// Gets or sets the scripting language to be used.
			/// </summary>
			/// <value>The script language.</value>
			string ScriptLanguage
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(17)]
				get;
				[DispId(17)]
				set;
			}
			/// <summary>
			/// Gets the start time for the step
			/// </summary>
			/// <value>The start time.</value>
			DateTime StartTime
			{
				[DispId(26)]
				get;
			}
			/// <summary>
			/// Gets or sets the name of the task.
			/// </summary>
			/// <value>The name of the task.</value>
			string TaskName
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(13)]
				get;
				[DispId(13)]
				set;
			}
			/// <summary>
			/// Executes the step.
			/// </summary>
			[DispId(100)]
			void Execute();
			/// <summary>
			/// Gets the execution error info.
			/// </summary>
			/// <param name="pErrorCode">The error code.</param>
			/// <param name="pbstrSource">The pbstr source.</param>
			/// <param name="pbstrDescription">The pbstr description.</param>
			/// <param name="pbstrHelpFile">The pbstr help file.</param>
			/// <param name="pHelpContext">The help context.</param>
			/// <param name="pbstrIDofInterfaceWithError">The pbstr I dof interface with error.</param>
			[DispId(101)]
			void GetExecutionErrorInfo([Out] out int pErrorCode, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrSource, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrDescription, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrHelpFile, out int pHelpContext, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrIDofInterfaceWithError);
		}
	
	
	
		/// <summary>
		/// This Guid differs from Step's by one digit. It is a separate interface, and a step
		/// object answers a cast to it only if it implements it.
		/// </summary>
		[
		ComImport, 
		Guid("10020306-EB1C-11CF-AE6E-00AA004A34D5"), 
		TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), 
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
		]
		public interface Step2
		{
			/// <summary>
			/// Gets or sets the ActiveXScript.
			/// </summary>
			/// <value>The ActiveX script.</value>
			string ActiveXScript
			{
				// Each DispId repeats the one used in Step. Keep the two interfaces in step when
				// editing either.
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(16)]
				get;
				[DispId(16)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not we add the global variables to the script when it gets executed.
			/// </summary>
			/// <value><c>true</c> if [add global variables]; otherwise, <c>false</c>.</value>
			bool AddGlobalVariables
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(21)]
				get;
				[DispId(21)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the connection should be closed when the script is done executing.
			/// </summary>
			/// <value><c>true</c> if [close connection]; otherwise, <c>false</c>.</value>
			bool CloseConnection
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(19)]
				get;
				[DispId(19)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the package will commit upon successful execution of the script.
			/// </summary>
			/// <value><c>true</c> if [commit success]; otherwise, <c>false</c>.</value>
			bool CommitSuccess
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(14)]
				get;
				[DispId(14)]
				set;
			}
			/// <summary>
			/// Gets or sets the description.
			/// </summary>
			/// <value>The description.</value>
			string Description
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(24)]
				get;
				[DispId(24)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the step is disabled.
			/// </summary>
			/// <value><c>true</c> if [disable step]; otherwise, <c>false</c>.</value>
			bool DisableStep
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(29)]
				get;
				[DispId(29)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the step is executed within the main thread.  Cuts down on performance but gives a full range of abilities.
			/// </summary>
			/// <value><c>true</c> if [execute in main thread]; otherwise, <c>false</c>.</value>
			bool ExecuteInMainThread
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(22)]
				get;
				[DispId(22)]
				set;
			}
			/// <summary>
			/// Gets the execution result.
			/// </summary>
			/// <value>The execution result.</value>
			DTSStepExecResult ExecutionResult
			{
				[DispId(12)]
				get;
			}
			/// <summary>
			/// Gets or sets the execution status.
			/// </summary>
			/// <value>The execution status.</value>
			DTSStepExecStatus ExecutionStatus
			{
				[DispId(11)]
				get;
				[DispId(11)]
				set;
			}
			/// <summary>
			/// Gets the execution time.
			/// </summary>
			/// <value>The execution time.</value>
			double ExecutionTime
			{
				[DispId(28)]
				get;
			}
			/// <summary>
			/// Gets or sets whether or not the steps failure causes the package to fail as well.
			/// </summary>
			/// <value><c>true</c> if [fail package on error]; otherwise, <c>false</c>.</value>
			bool FailPackageOnError
			{
				// DispId 30 is the only member Step2 adds to Step. Because dispatch goes by
				// DispId, its place in the member list does not matter.
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(30)]
				get;
				[DispId(30)]
				set;
			}
			/// <summary>
			/// Gets the finish time.
			/// </summary>
			/// <value>The finish time.</value>
			DateTime FinishTime
			{
				[DispId(27)]
				get;
			}
			/// <summary>
			/// Gets or sets the name of the function.
			/// </summary>
			/// <value>The name of the function.</value>
			string FunctionName
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(20)]
				get;
				[DispId(20)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the entire package data is packed into a differente OLE DB provider when you call SaveToStorageFile.
			/// </summary>
			/// <value><c>true</c> if [is package DSO rowset]; otherwise, <c>false</c>.</value>
			bool IsPackageDSORowset
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(23)]
				get;
				[DispId(23)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not the step should join the transaction occuring in the package execution
			/// </summary>
			/// <value><c>true</c> if [join transaction if present]; otherwise, <c>false</c>.</value>
			bool JoinTransactionIfPresent
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(25)]
				get;
				[DispId(25)]
				set;
			}
			/// <summary>
			/// Gets or sets the name.
			/// </summary>
			/// <value>The name.</value>
			string Name
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(9)]
				get;
				[DispId(9)]
				set;
			}
			/// <summary>
			/// Gets the parent package
			/// </summary>
			/// <value>The parent.</value>
			IDTSStdObject Parent
			{
				[DispId(2)]
				get;
			}
			/// <summary>
			/// Gets the properties.
			/// </summary>
			/// <value>The properties.</value>
			Properties Properties
			{
				[DispId(7)]
				get;
			}
			/// <summary>
			/// Gets or sets the step's relative priority. This controls when on the package thread the step will be executed.  Preceding steps with a lower number execute first
			/// </summary>
			/// <value>The relative priority.</value>
			DTSStepRelativePriority RelativePriority
			{
				[DispId(18)]
				get;
				[DispId(18)]
				set;
			}
			/// <summary>
			/// Gets or sets whether or not rolling back on a failure should occur.
			/// </summary>
			/// <value><c>true</c> if [rollback failure]; otherwise, <c>false</c>.</value>
			bool RollbackFailure
			{
				[return: MarshalAs(UnmanagedType.VariantBool)]
				[DispId(15)]
				get;
				[DispId(15)]
				set;
			}
			/// <summary>
			/// Gets or sets the scripting language to be used.
			/// </summary>
			/// <value>The script language.</value>
			string ScriptLanguage
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(17)]
				get;
				[DispId(17)]
				set;
			}
			/// <summary>
			/// Gets the start time for the step
			/// </summary>
			/// <value>The start time.</value>
			DateTime StartTime
			{
				[DispId(26)]
				get;
			}
			/// <summary>
			/// Gets or sets the name of the task.
			/// </summary>
			/// <value>The name of the task.</value>
			string TaskName
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(13)]
				get;
				[DispId(13)]
				set;
			}
			/// <summary>
			/// Executes the step.
			/// </summary>
			[DispId(100)]
			void Execute();
			/// <summary>
			/// Gets the execution error info.
			/// </summary>
			/// <param name="pErrorCode">The error code.</param>
			/// <param name="pbstrSource">The pbstr source.</param>
			/// <param name="pbstrDescription">The pbstr description.</param>
			/// <param name="pbstrHelpFile">The pbstr help file.</param>
			/// <param name="pHelpContext">The help context.</param>
			/// <param name="pbstrIDofInterfaceWithError">The pbstr I dof interface with error.</param>
			[DispId(101)]
			void GetExecutionErrorInfo([Out] out int pErrorCode, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrSource, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrDescription, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrHelpFile, out int pHelpContext, [MarshalAs(UnmanagedType.BStr), Out] out string pbstrIDofInterfaceWithError);
		}
	
		/// <summary>
		/// DefaultMember("Item") pairs with Item's DispId 0, the COM default member. Late-bound
		/// callers that index the collection directly land on Item.
		/// </summary>
		[
		ComImport, 
		Guid("10020302-EB1C-11CF-AE6E-00AA004A34D5"), 
		TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), 
		DefaultMember("Item"), 
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
		]
		public interface Steps : System.Collections.IEnumerable
		{
			/// <summary>
			/// Gets the _ new enum.
			/// </summary>
			/// <value>The _ new enum.</value>
			object _NewEnum
			{
				// DispId -4 is the standard COM enumerator ID. The runtime uses it to satisfy
				// IEnumerable, so foreach over Steps goes through this property.
				[return: MarshalAs(UnmanagedType.IUnknown)]
				[DispId(-4)]
				get;
			}
			/// <summary>
			/// Gets the count.
			/// </summary>
			/// <value>The count.</value>
			int Count
			{
				// Count comes from the COM collection on each read, so it reflects adds and
				// removes made since the last call.
				[DispId(5)]
				get;
			}
			/// <summary>
			/// Gets the parent package.
			/// </summary>
			/// <value>The parent.</value>
			IDTSStdObject Parent
			{
				// The parent comes back as IDTSStdObject, the same type as every other Parent
				// here, and needs a cast to reach package members.
				[DispId(2)]
				get;
			}
			/// <summary>
			/// Gets a task in the steps collection
			/// </summary>
			/// <param name="Index">The index.</param>
			/// <returns></returns>
			[DispId(0)]
			Step Item(object Index);
			/// <summary>
			/// Adds the specified object.
			/// </summary>
			/// <param name="Object">The object.</param>
			[DispId(100)]
			void Add(Step Object);
			/// <summary>
			/// Removes the specified index.
			/// </summary>
			/// <param name="Index">The index.</param>
			[DispId(101)]
			void Remove(object Index);
			/// <summary>
			/// Inserts the specified position.
			/// </summary>
			/// <param name="Position">The position.</param>
			/// <param name="Object">The object.</param>
			[DispId(102)]
			void Insert(object Position, Step Object);
			/// <summary>
			/// News this instance.
			/// </summary>
			/// <returns></returns>
			[DispId(103)]
			Step New();

		}
	
		
		
		/// <summary>
		/// Task is a dispatch wrapper. The step-specific behaviour is reached through CustomTask,
		/// whose type is declared elsewhere.
		/// </summary>
		[
		ComImport, 
		Guid("10020906-EB1C-11CF-AE6E-00AA004A34D5"), 
		TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), 
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
		]
		public interface Task
		{
			/// <summary>
			/// Gets the custom task.
			/// </summary>
			/// <value>The custom task.</value>
			CustomTask CustomTask
			{
				// Read-only: the custom task belongs to this Task object and cannot be replaced
				// through this interface.
				[DispId(11)]
				get;
			}
			/// <summary>
			/// Gets the custom task ID.
			/// </summary>
			/// <value>The custom task ID.</value>
			string CustomTaskID
			{
				// The ID is fixed when the task is created, which is why there is no setter.
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(12)]
				get;
			}
			/// <summary>
			/// Gets or sets the description.
			/// </summary>
			/// <value>The description.</value>
			string Description
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(10)]
				get;
				[DispId(10)]
				set;
			}
			/// <summary>
			/// Gets or sets the name.
			/// </summary>
			/// <value>The name.</value>
			string Name
			{
				[return: MarshalAs(UnmanagedType.BStr)]
				[DispId(9)]
				get;
				[DispId(9)]
				set;
			}
			/// <summary>
			/// Gets the parent package.
			/// </summary>
			/// <value>The parent.</value>
			IDTSStdObject Parent
			{
				[DispId(2)]
				get;
			}
			/// <summary>
			/// Gets the properties.
			/// </summary>
			/// <value>The properties.</value>
			Properties Properties
			{
				// Properties offers name-based access to the same settings the typed members
				// expose.
				[DispId(7)]
				get;
			}
			/// <summary>
			/// Executes the specified package.
			/// </summary>
			/// <param name="pPackage">The package.</param>
			/// <param name="pPackageEvents">The package events.</param>
			/// <param name="pPackageLog">The package log.</param>
			/// <param name="pTaskResult">The task result.</param>
			[DispId(100)]
			void Execute([MarshalAs(UnmanagedType.IDispatch)] object pPackage, [MarshalAs(UnmanagedType.IDispatch)] object pPackageEvents, [MarshalAs(UnmanagedType.IDispatch)] object pPackageLog, [In, Out] ref DTSTaskExecResult pTaskResult);

		}
	
			
		/// <summary>
		/// Same layout as Steps, but New takes an ID string and uses DispId 104 rather than 103.
		/// Copying a member between the two collections without its own DispId would call the wrong
		/// method.
		/// </summary>
		[
		ComImport, 
		Guid("10020905-EB1C-11CF-AE6E-00AA004A34D5"), 
		TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), 
		DefaultMember("Item"), 
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
		]

	
		public interface Tasks : System.Collections.IEnumerable
		{
			/// <summary>
			/// Gets the custom enumerator
			/// </summary>
			/// <value>The _ new enum.</value>
			object _NewEnum
			{
				// DispId -4 again. foreach over Tasks depends on this property returning the
				// enumerator as IUnknown.
				[return: MarshalAs(UnmanagedType.IUnknown)]
				[DispId(-4)]
				get;
			}
			/// <summary>
			/// Gets the count.
			/// </summary>
			/// <value>The count.</value>
			int Count
			{
				// Count, Item and the other members go to the live COM collection on every call.
				[DispId(5)]
				get;
			}
			/// <summary>
			/// Gets the parent package
			/// </summary>
			/// <value>The parent.</value>
			IDTSStdObject Parent
			{
				// Parent is read-only, so a collection cannot be moved to another package through
				// it.
				[DispId(2)]
				get;
			}
			/// <summary>
			/// Gets a task in the tasks collection
			/// </summary>
			/// <param name="Index">The index.</param>
			/// <returns></returns>
			[DispId(0)]
			Task Item(object Index);
			/// <summary>
			/// Adds the specified object.
			/// </summary>
			/// <param name="Object">The object.</param>
			[DispId(100)]
			void Add(Task Object);
			/// <summary>
			/// Removes the specified index.
			/// </summary>
			/// <param name="Index">The index.</param>
			[DispId(101)]
			void Remove(object Index);
			/// <summary>
			/// Inserts the specified position.
			/// </summary>
			/// <param name="Position">The position.</param>
			/// <param name="Object">The object.</param>
			[DispId(102)]
			void Insert(object Position, Task Object);
			/// <summary>
			/// News the specified ID.
			/// </summary>
			/// <param name="bstrID">The ID.</param>
			/// <returns></returns>
			[DispId(104)]
			Task New([MarshalAs(UnmanagedType.BStr)] string bstrID);
		}
	
	
			/// <summary>
			/// Every member in this interface is a property. Column mappings are reached through
			/// SourceColumns and DestinationColumns rather than through methods.
			/// </summary>
			[
			ComImport, 
			Guid("10020D06-EB1C-11CF-AE6E-00AA004A34D5"), 
			TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), 
			InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
			]
		 public interface Transformation
			{
				/// <summary>
				/// Gets the destination columns.
				/// </summary>
				/// <value>The destination columns.</value>
				Columns DestinationColumns
				{
					// Read-only reference to a collection. Columns are changed through the
					// returned collection, not by replacing it.
					[DispId(15)]
					get;
				}
				/// <summary>
				/// Gets or sets whether or not blobs should reside in memory.
				/// </summary>
				/// <value><c>true</c> if [force blobs in memory]; otherwise, <c>false</c>.</value>
				bool ForceBlobsInMemory
				{
					// Shares DispId 17 with its setter. The bool needs VariantBool on the return
					// so the 16-bit COM value maps correctly.
					[return: MarshalAs(UnmanagedType.VariantBool)]
					[DispId(17)]
					get;
					[DispId(17)]
					set;
				}
				/// <summary>
				/// Gets or sets the force source blobs buffered.
				/// </summary>
				/// <value>The force source blobs buffered.</value>
				DTSForceMode ForceSourceBlobsBuffered
				{
					// ForceSourceBlobsBuffered is an enum and ForceBlobsInMemory is a bool, so the
					// two blob settings have different types.
					[DispId(16)]
					get;
					[DispId(16)]
					set;
				}
				/// <summary>
				/// Gets or sets the size of the in memory blob.
				/// </summary>
				/// <value>The size of the in memory blob.</value>
				int InMemoryBlobSize
				{
					// A plain int with no range check on this side. Any limits are applied by the
					// COM object.
					[DispId(18)]
					get;
					[DispId(18)]
					set;
				}
				/// <summary>
				/// Gets or sets the name.
				/// </summary>
				/// <value>The name.</value>
				string Name
				{
					[return: MarshalAs(UnmanagedType.BStr)]
					[DispId(9)]
					get;
					[DispId(9)]
					set;
				}
				/// <summary>
				/// Gets the parent.
				/// </summary>
				/// <value>The parent.</value>
				IDTSStdObject Parent
				{
					[DispId(2)]
					get;
				}
				/// <summary>
				/// Gets the properties.
				/// </summary>
				/// <value>The properties.</value>
				Properties Properties
				{
					[DispId(7)]
					get;
				}
				/// <summary>
				/// Gets the source columns.
				/// </summary>
				/// <value>The source columns.</value>
				Columns SourceColumns
				{
					[DispId(14)]
					get;
				}
				/// <summary>
				/// Gets or sets the transform flags.
				/// </summary>
				/// <value>The transform flags.</value>
				int TransformFlags
				{
					// TransformFlags is kept as a raw int so flag values can be combined with
					// bitwise OR.
					[DispId(13)]
					get;
					[DispId(13)]
					set;
				}
				/// <summary>
				/// Gets the transform server.
				/// </summary>
				/// <value>The transform server.</value>
				object TransformServer
				{
					// The transform server is returned as a bare IDispatch, so callers must bind
					// to it late or cast it to a known interface.
					[return: MarshalAs(UnmanagedType.IDispatch)]
					[DispId(10)]
					get;
				}
				/// <summary>
				/// Gets the transform server ID.
				/// </summary>
				/// <value>The transform server ID.</value>
				string TransformServerID
				{
					// The server ID has no setter here; it is fixed when the transformation is
					// created.
					[return: MarshalAs(UnmanagedType.BStr)]
					[DispId(19)]
					get;
				}
				/// <summary>
				/// Gets or sets the transform server parameter.
				/// </summary>
				/// <value>The transform server parameter.</value>
				object TransformServerParameter
				{
					// Typed as object so it can carry any value the transform server accepts.
					[DispId(12)]
					get;
					[DispId(12)]
					set;
				}
				/// <summary>
				/// Gets the transform server properties.
				/// </summary>
				/// <value>The transform server properties.</value>
				Properties TransformServerProperties
				{
					[DispId(11)]
					get;
				}
			}
	 
			
			/// <summary>
			/// This Guid differs from Transformation's by one digit. It matches Transformation
			/// member for member, except that it adds TransformPhases.
			/// </summary>
			[
			ComImport, 
			Guid("10020D07-EB1C-11CF-AE6E-00AA004A34D5"), 
			TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), 
			InterfaceType(ComInterfaceType.InterfaceIsIDispatch)
			]
			public interface Transformation2
			{
				/// <summary>
				/// Gets the destination columns.
				/// </summary>
				/// <value>The destination columns.</value>
				Columns DestinationColumns
				{
					// The DispIds repeat those of Transformation. Keep both interfaces aligned
					// when editing either one.
					[DispId(15)]
					get;
				}
				/// <summary>
				/// Gets or sets whether or not blobs should reside in memory.
				/// </summary>
				/// <value><c>true</c> if [force blobs in memory]; otherwise, <c>false</c>.</value>
				bool ForceBlobsInMemory
				{
					[return: MarshalAs(UnmanagedType.VariantBool)]
					[DispId(17)]
					get;
					[DispId(17)]
					set;
				}
				/// <summary>
				/// Gets or sets the force source blobs buffered.
				/// </summary>
				/// <value>The force source blobs buffered.</value>
				DTSForceMode ForceSourceBlobsBuffered
				{
					[DispId(16)]
					get;
					[DispId(16)]
					set;
				}
				/// <summary>
				/// Gets or sets the size of the in memory blob.
				/// </summary>
				/// <value>The size of the in memory blob.</value>
				int InMemoryBlobSize
				{
					[DispId(18)]
					get;
					[DispId(18)]
					set;
				}
				/// <summary>
				/// Gets or sets the name.
				/// </summary>
				/// <value>The name.</value>
				string Name
				{
					[return: MarshalAs(UnmanagedType.BStr)]
					[DispId(9)]
					get;
					[DispId(9)]
					set;
				}
				/// <summary>
				/// Gets the parent.
				/// </summary>
				/// <value>The parent.</value>
				IDTSStdObject Parent
				{
					[DispId(2)]
					get;
				}
				/// <summary>
				/// Gets the properties.
				/// </summary>
				/// <value>The properties.</value>
				Properties Properties
				{
					[DispId(7)]
					get;
				}
				/// <summary>
				/// Gets the source columns.
				/// </summary>
				/// <value>The source columns.</value>
				Columns SourceColumns
				{
					[DispId(14)]
					get;
				}
				/// <summary>
				/// Gets or sets the transform flags.
				/// </summary>
				/// <value>The transform flags.</value>
				int TransformFlags
				{
					[DispId(13)]
					get;
					[DispId(13)]
					set;
				}
				/// <summary>
				/// Gets or sets the transform phases.
				/// </summary>
				/// <value>The transform phases.</value>
				int TransformPhases
				{
					// DispId 20 is the only member beyond Transformation. Like TransformFlags, it
					// is a raw int so values can be combined with bitwise OR.
					[DispId(20)]
					get;
					[DispId(20)]
					set;
				}
				/// <summary>
				/// Gets the transform server.
				/// </summary>
				/// <value>The transform server.</value>
				object TransformServer
				{
					[return: MarshalAs(UnmanagedType.IDispatch)]
					[DispId(10)]
					get;
				}
				/// <summary>
				/// Gets the transform server ID.
				/// </summary>
				/// <value>The transform server ID.</value>
				string TransformServerID
				{
					[return: MarshalAs(UnmanagedType.BStr)]
					[DispId(19)]
					get;
				}
				/// <summary>
				/// Gets or sets the transform server parameter.
				/// </summary>
				/// <value>The transform server parameter.</value>
				object TransformServerParameter
				{
					[DispId(12)]
					get;
					[DispId(12)]
					set;
				}
				/// <summary>
				/// Gets the transform server properties.
				/// </summary>
				/// <value>The transform server properties.</value>
				Properties TransformServerProperties
				{
					[DispId(11)]
					get;
				}
		}
	
		
			/// <summary>
			/// Attribute order inside the brackets does not matter. DefaultMember("Item") still
			/// pairs with Item's DispId 0.
			/// </summary>
			[
			ComImport, 
			Guid("10020D05-EB1C-11CF-AE6E-00AA004A34D5"), 
			TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), 
			InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
			DefaultMember("Item")
			]
			public interface Transformations : System.Collections.IEnumerable
			{
				/// <summary>
				/// Gets the custom enumerator
				/// </summary>
				/// <value>The _ new enum.</value>
				object _NewEnum
				{
					// DispId -4 supplies the enumerator, so foreach over Transformations works
					// without a hand-written GetEnumerator.
					[return: MarshalAs(UnmanagedType.IUnknown)]
					[DispId(-4)]
					get;
				}
				/// <summary>
				/// Gets the count.
				/// </summary>
				/// <value>The count.</value>
				int Count
				{
					// Count is queried from the COM object on every read.
					[DispId(5)]
					get;
				}
				/// <summary>
				/// Gets the parent package
				/// </summary>
				/// <value>The parent.</value>
				IDTSStdObject Parent
				{
					// Returned as IDTSStdObject, consistent with every other Parent in this file.
					[DispId(2)]
					get;
				}
				/// <summary>
				/// Returns a transformation basded on its index
				/// </summary>
				/// <param name="Index">The index.</param>
				/// <returns></returns>
				[DispId(0)]
				Transformation Item(object Index);
				/// <summary>
				/// Adds the specified object.
				/// </summary>
				/// <param name="Object">The object.</param>
				[DispId(100)]
				void Add(Transformation Object);
				/// <summary>
				/// Removes the specified index.
				/// </summary>
				/// <param name="Index">The index.</param>
				[DispId(101)]
				void Remove(object Index);
				/// <summary>
				/// Inserts the specified position.
				/// </summary>
				/// <param name="Position">The position.</param>
				/// <param name="Object">The object.</param>
				[DispId(102)]
				void Insert(object Position, Transformation Object);
				/// <summary>
				/// News the specified ID.
				/// </summary>
				/// <param name="bstrID">The ID.</param>
				/// <returns></returns>
				[DispId(103)]
				Transformation New([MarshalAs(UnmanagedType.BStr)] string bstrID);
			}
}
