using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Fensarex.StrakonInterfaces;
using Fensarex.ReversePInvoke;
using Fensarex.StrakonInterfaces.Core;

namespace CustomMarshaler
{
	/// <summary>
	/// Custom marshaler that converts native data to managed objects. The cookie holds the CLR type name,
	/// optionally prefixed with "out " or "ref ".
	/// </summary>
	public partial class FromNativeMarshaler : ICustomMarshaler
	{
		private Type _type = null;
		[ThreadStatic]
		string _cookie;

			public FromNativeMarshaler(string cookie) {
				_cookie = cookie;
			}

		public bool IsIn {
			get { return !IsOut && !IsRef; }
		}

		public bool IsOut {
			get { return _cookie.StartsWith("out "); }
		}

		public bool IsRef {
			get { return _cookie.StartsWith("ref "); }
		}
		public Type Type {
			get {
				// The resolved type is cached after the first lookup. A null result is not cached,
				// so a failed lookup is repeated on every access.
				if (_type != null)
					return _type;

				String typeName = "";
				bool wasArray = false;
				// "out " and "ref " are both four characters, so Substring(4) strips either
				// prefix.
				if (IsIn)
					typeName = _cookie.Substring(0);
				else
					typeName = _cookie.Substring(4);

				String _typeName = typeName;

				if (typeName.EndsWith("[]"))
				{
					wasArray = true;
					typeName = typeName.Substring(0, typeName.Length - 2);
				}
				// The first loaded type whose full or short name matches, ignoring case, wins. The
				// "[]" is stripped first so that the element type can be found.
				Type t = AppDomain.CurrentDomain.GetAssemblies().SelectMany(x=> x.GetTypes()).FirstOrDefault(x=> string.Equals(x.FullName, typeName, StringComparison.OrdinalIgnoreCase) 
				                                                      || string.Equals(x.Name, typeName, StringComparison.OrdinalIgnoreCase));

				// The fallback gets the unstripped name, so an array suffix is still part of it.
				if (t == null)
					t = Type.GetType(_typeName);// this should handle namespaced types
				else
				{
					if(wasArray)
						t = t.MakeArrayType();
				}
				if(t==null)
					Console.WriteLine("Type: "+_typeName+" not found");
				_type = t;
				return t;
			}
		}


		public unsafe Object MarshalNativeToManaged(IntPtr pNativeData)
		{
			if (pNativeData == IntPtr.Zero)
				return null;
			var t = this.Type;
			if (t != null)
				{
					if(t == typeof(String))
						return ((ArrayFromC*)pNativeData)->DataAsString(false);
					if(t == typeof(double[]))
						return ((ArrayFromC*)pNativeData)->DataAsArrayFloat(false);
					if(t == typeof(int[]))
						return ((ArrayFromC*)pNativeData)->DataAsArrayInt(false);
					if(t == typeof(Int64[]))
						return ((ArrayFromC*)pNativeData)->DataAsArrayLong(false);
					if(t == typeof(IntPtr[]))
						return ((ArrayFromC*)pNativeData)->DataAsArrayIntPtr(false);
					if(t == typeof(String[]))
						return ((ArrayFromC*)pNativeData)->DataAsArrayString(false);
					// Any other class must have a public constructor taking a single IntPtr. The
					// native pointer is passed to it unchanged.
					if(	t.IsClass ) //something that can be created from the native pointer
						return this.Type.GetConstructor(new Type[] { typeof(IntPtr) }).Invoke(new object[] { pNativeData });

				}
				Console.WriteLine("this.Type ist nicht implementiert C++->C#: {0}", Type.FullName);
				Console.WriteLine("{0}", Type.ToString());
			throw new NotImplementedException(string.Format("this.Type ist nicht implementiert C++->C#: {0}", Type.FullName));
		}

		/// <summary>
		/// The mirror of MarshalNativeToManaged, for out, ref and return values: strings and arrays
		/// go into a new native ArrayFromC block from the allocMem heap, so the native side frees it
		/// through deallocMem; a wrapper object goes back as the native pointer it was made from.
		/// </summary>
		public unsafe IntPtr MarshalManagedToNative(Object managedObj)
		{
			switch (managedObj)
			{
				case null:
					return IntPtr.Zero;
				case String text:
					return NeuerBlock(new[] { text }, 0);
				case String[] texte:
					return NeuerBlock(texte, 1);
				case double[] werte:
					return NeuerBlock(werte, sizeof(double), werte.Length);
				case int[] werte:
					return NeuerBlock(werte, sizeof(int), werte.Length);
				case Int64[] werte:
					return NeuerBlock(werte, sizeof(Int64), werte.Length);
				case IntPtr[] werte:
					return NeuerBlock(werte, IntPtr.Size, werte.Length);
				case NativeData daten:
					return daten.NativePointer;
			}
			throw new NotImplementedException(string.Format("this.Type ist nicht implementiert C#->C++: {0}", managedObj.GetType().FullName));
		}

		private static unsafe IntPtr NeuerBlock(Array werte, int elementGroesse, int anzahl)
		{
			var kopf = sizeof(ArrayFromC);
			var block = CSharpExport.allocMem((UInt64)(kopf + elementGroesse * anzahl));
			var array = (ArrayFromC*)block;
			array->Count = anzahl;
			array->Data = block + kopf;
			var handle = GCHandle.Alloc(werte, GCHandleType.Pinned);
			try
			{
				Buffer.MemoryCopy((void*)handle.AddrOfPinnedObject(), (void*)array->Data, elementGroesse * anzahl, elementGroesse * anzahl);
			}
			finally
			{
				handle.Free();
			}
			return block;
		}

		/// <summary>
		/// One block for a string (ebene 0) or a string array (ebene 1): the array's header and
		/// pointer table come first, then one header and its UTF-16 characters per string.
		/// </summary>
		private static unsafe IntPtr NeuerBlock(String[] texte, int ebene)
		{
			var kopf = sizeof(ArrayFromC);
			var groesse = (ebene == 1 ? kopf + IntPtr.Size * texte.Length : 0) + texte.Sum(t => kopf + 2 * t.Length);
			var block = CSharpExport.allocMem((UInt64)groesse);
			var zeiger = block;
			IntPtr* tabelle = null;
			if (ebene == 1)
			{
				((ArrayFromC*)block)->Count = texte.Length;
				((ArrayFromC*)block)->Data = block + kopf;
				tabelle = (IntPtr*)(block + kopf);
				zeiger = block + kopf + IntPtr.Size * texte.Length;
			}
			for (var i = 0; i < texte.Length; i++)
			{
				var text = (ArrayFromC*)zeiger;
				text->Count = texte[i].Length;
				text->Data = zeiger + kopf;
				Marshal.Copy(texte[i].ToCharArray(), 0, text->Data, texte[i].Length);
				if (tabelle != null)
					tabelle[i] = zeiger;
				zeiger += kopf + 2 * texte[i].Length;
			}
			return block;
		}

		/// <summary>
		/// Nothing is released here; the native data is left as it was.
		/// </summary>
		public void CleanUpNativeData(IntPtr pNativeData)
		{
		}

		public void CleanUpManagedData(Object managedObj){
		}

		public int GetNativeDataSize(){
			// -1 tells the runtime this marshaler does not handle value types.
			return -1;
		}

		/// <summary>
		/// The runtime passes the cookie here, and each call creates a new instance.
		/// </summary>
		public static ICustomMarshaler GetInstance(String cookie){
			return new FromNativeMarshaler(cookie);
		}
	}
}
