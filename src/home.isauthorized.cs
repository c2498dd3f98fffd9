using System;
using System.IO;

namespace GeneXus.Programs
{
	/// <summary>
	/// Tells whether the current user is granted a program: authorized.txt, beside the program,
	/// holds one line a user, the user name and then the program names, separated by spaces.
	/// </summary>
	public class isauthorized : GeneXus.Procedure.GXProcedure
	{
		#region Private Vars
		private string AV8ProgramName ;
		private bool AV9IsAuthorized ;
		private string[] AV10Words ;
		#endregion
		public isauthorized( GeneXus.Application.IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( string aP0_ProgramName ,
		                     out bool aP1_IsAuthorized )
		{
			this.AV8ProgramName = aP0_ProgramName;
			initialize();
			executePrivate();
			aP1_IsAuthorized=this.AV9IsAuthorized;
		}

		private void executePrivate( )
		{
			foreach ( string line in File.ReadAllLines( Path.Combine( AppContext.BaseDirectory, "authorized.txt")) )
			{
				AV10Words = line.Split( ' ', StringSplitOptions.RemoveEmptyEntries);
				if ( AV10Words.Length > 0 && AV10Words[0] == Environment.UserName && Array.IndexOf( AV10Words, AV8ProgramName, 1) > 0 )
				{
					AV9IsAuthorized = true;
				}
			}
		}

		public override void initialize( )
		{
			AV9IsAuthorized = false;
		}

	}

}
