/*
 * Each test rewrites authorized.txt for the current user, runs listprograms and compares the
 * returned entries. The tests cover filtering and order, lines that grant nothing, and a submitted
 * run returning the caller's earlier list.
 */
using System;
using System.IO;
using System.Linq;
using GeneXus.Utils;
using GeneXus.Programs;
using Xunit;

public class ListProgramsTests
{
	// Replaces authorized.txt beside the program in one step, so that a submitted run still
	// reading it is not disturbed.
	private static void Grant( string lines )
	{
		string path = Path.Combine( AppContext.BaseDirectory, "authorized.txt");
		File.WriteAllText( path + ".new", lines);
		File.Move( path + ".new", path, true);
	}

	private static string[] Entries( IGxCollection list )
	{
		// Joining the fields with "|" lets one Assert.Equal check names, titles, links and order
		// together.
		return list.Cast<SdtProgramNames_ProgramName>().Select( p => p.gxTpr_Name + "|" + p.gxTpr_Description + "|" + p.gxTpr_Link).ToArray();
	}

	[Fact]
	public void ListsOnlyTheGrantedPagesInTheListsOrder( )
	{
		// NoSuchPage yields no entry, and WWUsuario comes first here but last in the expected
		// result.
		Grant( Environment.UserName + " WWUsuario NoSuchPage WWSobre WWArchivosCAE\n");
		IGxCollection list ;
		new listprograms().execute( out list);
		Assert.Equal( new[] { "WWArchivosCAE|Listado de Archivos (CAE)|wwarchivoscae.aspx", "WWSobre|Listado de Sobres|wwsobre.aspx?0", "WWUsuario|Listado de Usuarios|wwusuario.aspx" }, Entries( list));
	}

	[Fact]
	public void AnotherUsersLineAndABlankLineGrantNothing( )
	{
		// The name plus "x" fails isauthorized's exact first-word match, and blank lines split
		// into no words.
		Grant( "\n" + Environment.UserName + "x WWSobre WWUsuario\n\n");
		Assert.Empty( new listprograms( new GeneXus.Application.GxContext()).executeUdp());
	}

	[Fact]
	public void SubmitReturnsTheCallersOwnEarlierList( )
	{
		Grant( Environment.UserName + " WWSobre\n");
		listprograms program = new listprograms( new GeneXus.Application.GxContext());
		IGxCollection earlier = program.executeUdp();
		// Had submit rebuilt the list, this grant would add WWUsuario to it.
		Grant( Environment.UserName + " WWSobre WWUsuario\n");
		IGxCollection submitted ;
		program.executeSubmit( out submitted);
		Assert.Same( earlier, submitted);
		Assert.Equal( new[] { "WWSobre|Listado de Sobres|wwsobre.aspx?0" }, Entries( submitted));
	}

}
