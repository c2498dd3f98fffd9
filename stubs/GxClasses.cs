// Stand-in for the GeneXus runtime (GxClasses), which no registry serves: only the members that
// the program calls.
using System;
using System.Collections;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		short Gx_err { get; set; }
		void SetDefaultTheme( string theme );
		void SetSubmitInitialConfig( IGxContext context );
		void CloseConnections( );
	}

	public class GxContext : IGxContext
	{
		internal string theme ;
		public short Gx_err { get; set; }

		public void SetDefaultTheme( string theme )
		{
			this.theme = theme ;
		}

		/// <summary>
		/// The context that runs a submitted procedure takes the caller's settings.
		/// </summary>
		public void SetSubmitInitialConfig( IGxContext context )
		{
			this.theme = ((GxContext)context).theme ;
		}

		public void CloseConnections( )
		{
			// No data store is loaded, so no connection is open.
		}
	}
}

namespace GeneXus.Data.NTier
{
	public static class DataStoreUtil
	{
		public static void LoadDataStores( GeneXus.Application.IGxContext context )
		{
			// This part of the program uses no data store.
		}
	}
}

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		protected GeneXus.Application.IGxContext context ;
		protected bool IsMain ;

		public abstract void initialize( );

		protected void exitApplication( )
		{
			// The stand-in holds nothing more to release at the end of a run.
		}
	}
}

namespace GeneXus.Utils
{
	public interface IGxCollection : IList
	{
		void Add( object item, int index );
	}

	/// <summary>
	/// A list of objects; the type names given to the constructor are not needed here.
	/// </summary>
	public class GxObjectCollection : ArrayList, IGxCollection
	{
		public GxObjectCollection( GeneXus.Application.IGxContext context, string type, string xmlNamespace, string className, string assemblyNamespace )
		{
		}

		/// <summary>
		/// Index 0 appends; any other index is 1-based.
		/// </summary>
		public void Add( object item, int index )
		{
			if ( index == 0 )
			{
				Add( item);
			}
			else
			{
				Insert( index - 1, item);
			}
		}
	}

	public class ObjectCollectionAttribute : Attribute
	{
		public Type ItemType { get; set; }
	}

	public static class GXUtil
	{
		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine( source + ": " + e);
		}

		public static string UrlEncode( string s )
		{
			return System.Net.WebUtility.UrlEncode( s);
		}
	}
}
