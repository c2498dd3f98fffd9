/*
 * Builds the list of pages, each with a name, description and link, that the current user may
 * open. `executePrivate` sets the three shared fields `AV12name`, `AV13description` and `AV14link`
 * for one page and then calls `S1184`. `S1184` reads those fields, asks `isauthorized` about the
 * name, and appends an entry to `AV10ProgramNames` only when the answer is true. Callers get the
 * collection through `execute`'s out parameter or `executeUdp`'s return value. `cleanup` runs at
 * the end of every run.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class listprograms : GeneXus.Procedure.GXProcedure
	{
	#pragma warning disable 3021
		#region Private Vars
		/// <summary>
		/// Checked after each `S1184` call; when true, `executePrivate` cleans up and returns
		/// before any later pages are checked.
		/// </summary>
		private bool returnInSub ;
		private bool AV8IsAuthorized ;
		/// <summary>
		/// These three fields carry one page's data from `executePrivate` into `S1184`, so they
		/// must be set before each call.
		/// </summary>
		private string AV12name ;
		private string AV13description ;
		private string AV14link ;
		private GeneXus.Utils.IGxCollection aP0_ProgramNames ;
		[ObjectCollection(ItemType=typeof( SdtProgramNames_ProgramName ))] 
		private GeneXus.Utils.IGxCollection AV10ProgramNames ;
		private SdtProgramNames_ProgramName AV11ProgramName ;
		#endregion
		/// <summary>
		/// Standalone use: this constructor creates its own context and loads the data stores, and
		/// `IsMain` true makes `cleanup` close the connections it opened.
		/// </summary>
		public listprograms( )
		{
			context = new GeneXus.Application.GxContext() ;
		      DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Shares the caller's context; `IsMain` false leaves closing connections to the caller.
		/// </summary>
		public listprograms( GeneXus.Application.IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out GeneXus.Utils.IGxCollection aP0_ProgramNames )
		{
			// `executePrivate` replaces this collection with a fresh one, so the result holds only
			// the entries added in this run.
			this.AV10ProgramNames = new GxObjectCollection( context, "ProgramNames.ProgramName", "cfe.facturacionElectronica.com.uy", "SdtProgramNames_ProgramName", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP0_ProgramNames=this.AV10ProgramNames;
		}

		public GeneXus.Utils.IGxCollection executeUdp( )
		{
			this.AV10ProgramNames = new GxObjectCollection( context, "ProgramNames.ProgramName", "cfe.facturacionElectronica.com.uy", "SdtProgramNames_ProgramName", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP0_ProgramNames=this.AV10ProgramNames;
			return AV10ProgramNames ;
		}

		/// <summary>
		/// The work runs on a separate instance on a thread-pool thread, so this method can return
		/// before that instance has finished filling its collection.
		/// </summary>
		public void executeSubmit( out GeneXus.Utils.IGxCollection aP0_ProgramNames )
		{
			listprograms objlistprograms;
			objlistprograms = new listprograms();
			objlistprograms.AV10ProgramNames = new GxObjectCollection( context, "ProgramNames.ProgramName", "cfe.facturacionElectronica.com.uy", "SdtProgramNames_ProgramName", "GeneXus.Programs");
			// Copies the caller's settings into the new instance's own context before it is
			// initialized.
			objlistprograms.context.SetSubmitInitialConfig(context);
			objlistprograms.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objlistprograms);
			aP0_ProgramNames=this.AV10ProgramNames;
		}

		/// <summary>
		/// Any exception is written to the event log under "Design" and then rethrown on the pool
		/// thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			
			try
			{
				((listprograms)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			this.AV10ProgramNames = new GxObjectCollection( context, "ProgramNames.ProgramName", "cfe.facturacionElectronica.com.uy", "SdtProgramNames_ProgramName", "GeneXus.Programs");
			// Each block sets the three fields and calls `S1184`. Entries reach the collection in
			// this order, so to add a page, add a block here.
			AV12name = "WWArchivosCAE";
			AV13description = "Listado de Archivos (CAE)";
			AV14link = "wwarchivoscae.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWArchivoImportadoEE";
			AV13description = "Work With Archivo Importado Entre Empresas";
			AV14link = "wwarchivoimportadoee.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWArchivoRUTEmisorMail";
			AV13description = "Listado de Emisores/Receptores";
			AV14link = "wwarchivorutemisormail.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWCAES";
			AV13description = "Listado de CAE";
			AV14link = "wwcaes.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWCertificadosElectronicos";
			AV13description = "Certificados Electrónicos";
			AV14link = "wwcertificadoselectronicos.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWeFacRUTEmisorMailList";
			AV13description = "Work With e Fac RUTEmisor Mail Lists";
			AV14link = "wwefacrutemisormaillist.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWFacturaElectronica";
			AV13description = "Comprobante Fiscales";
			AV14link = "wwfacturaelectronica.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWMailMensaje";
			AV13description = "Listado de E-Mails";
			AV14link = "wwmailmensaje.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWParametros";
			AV13description = "Listado de Parametros";
			AV14link = "wwparametros.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWResumenPendiente";
			AV13description = "Reportes Generados";
			AV14link = "wwresumenpendiente.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWSobre";
			AV13description = "Listado de Sobres";
			// The `WWSobre` and `WWSobreEE` links carry the number 0 as an encoded query value,
			// giving for example `wwsobre.aspx?0`.
			AV14link = "wwsobre.aspx" + "?" + GXUtil.UrlEncode("" +0);
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWSobreEE";
			AV13description = "Sobres Entre Empresas";
			AV14link = "wwsobreee.aspx" + "?" + GXUtil.UrlEncode("" +0);
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWSucursal";
			AV13description = "Work With Sucursals";
			AV14link = "wwsucursal.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWUnidadesIndexadas";
			AV13description = "Cotización Unidades Indexadas";
			AV14link = "wwunidadesindexadas.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "WWUsuario";
			AV13description = "Listado de Usuarios";
			AV14link = "wwusuario.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV12name = "EmpresaParametros";
			AV13description = "Parametros de la Empresa";
			AV14link = "empresaparametros.aspx";
			/* Execute user subroutine: 'CHECKPROGRAM' */
			S1184 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// Reached when no check asked for an early return; all pages have then been checked.
			this.cleanup();
		}

		protected void S1184( )
		{
			/* 'CHECKPROGRAM' Routine */
			AV8IsAuthorized = true;
			// The out argument overwrites the `true` set just above, so the result of
			// `isauthorized` alone decides whether the page is listed.
			new isauthorized(context ).execute(  AV12name, out  AV8IsAuthorized) ;
			if ( AV8IsAuthorized )
			{
				// A new object is made for each authorized page, so reassigning the fields for the
				// next page does not change entries already added.
				AV11ProgramName = new SdtProgramNames_ProgramName(context);
				AV11ProgramName.gxTpr_Name = AV12name;
				AV11ProgramName.gxTpr_Description = AV13description;
				AV11ProgramName.gxTpr_Link = AV14link;
				AV10ProgramNames.Add(AV11ProgramName, 0);
			}
		}

		public void cleanup( )
		{
			this.CloseOpenCursors();
			// Connections are closed only when the object built its own context, so a shared
			// context stays usable for its owner.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Called by every entry point before `executePrivate`; clears the shared fields and the
		/// error code so a reused instance starts empty.
		/// </summary>
		public override void initialize( )
		{
			AV12name = "";
			AV13description = "";
			AV14link = "";
			AV11ProgramName = new SdtProgramNames_ProgramName(context);
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

	#pragma warning restore 3021
	}

}
