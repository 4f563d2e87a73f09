/*
 * Drives the Bank console dialog through redirected Console input and output and checks the
 * printed text, and also tests the three account-list classes and Start.Main_Alt directly. Each
 * session swaps process-wide state: the Console streams, the current culture and the current
 * directory. Tests therefore must not run in parallel. sitzung sets the directory first, then
 * konsole swaps the streams, and each is restored in a finally block.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public class BankTests
{
	// Types eingabe into the console, runs lauf under the invariant culture and returns what it printed.
	private static string konsole(string eingabe, System.Action lauf)
	{
		System.IO.TextReader ein = System.Console.In;
		System.IO.TextWriter aus = System.Console.Out;
		System.IO.StringWriter ausgabe = new System.IO.StringWriter();
		// Invariant culture makes the expected strings fixed: 1234.5 prints as "1,234.50", with a
		// comma for groups and a period for decimals.
		System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
		System.Console.SetIn(new System.IO.StringReader(eingabe));
		System.Console.SetOut(ausgabe);
		// The finally block puts the real streams back even when lauf throws, so later tests and
		// the test runner write to the real console again.
		try { lauf(); }
		finally
		{
			System.Console.SetIn(ein);
			System.Console.SetOut(aus);
		}
		return ausgabe.ToString();
	}

	// Types the lines, then 0, into a new Bank in the folder ordner and returns what the dialog printed.
	private static string sitzung(string ordner, params string[] zeilen)
	{
		string alt = System.IO.Directory.GetCurrentDirectory();
		System.IO.Directory.SetCurrentDirectory(ordner);
		// Joins the lines with "\n" and appends "0" to end the dialog, so sitzung(o, "1", "100")
		// types "1\n100\n0\n". Ending also writes kontenliste.txt into the current directory,
		// which is why ordner is made current first.
		try { return konsole(string.Join("\n", zeilen) + "\n0\n", () => new Bank().steuereAblauf()); }
		finally { System.IO.Directory.SetCurrentDirectory(alt); }
	}

	private static string neuerOrdner()
	{
		// A random folder name means each session starts without a saved kontenliste.txt from an
		// earlier test.
		string ordner = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
		System.IO.Directory.CreateDirectory(ordner);
		return ordner;
	}

	// The part of the output that follows the first occurrence of nach.
	private static string danach(string ausgabe, string nach)
	{
		Xunit.Assert.Contains(nach, ausgabe);
		// Assert.Contains fails first when nach is missing, so IndexOf here is never -1.
		return ausgabe.Substring(ausgabe.IndexOf(nach) + nach.Length);
	}

	[Xunit.Fact]
	public void Menue_FalscherWert_FragtNochEinmal()
	{
		// "x" is rejected, and the retry with 3 and no account must print "kein Konto ausgewählt".
		string a = sitzung(neuerOrdner(), "x", "3");
		Xunit.Assert.Contains("kein Konto ausgewählt", danach(a, "Falscher Wert!"));
	}

	[Xunit.Fact]
	public void KontoAnlegen()
	{
		// The second attempt to create 100 fails because the number is already taken. The menu
		// header now names account 100.
		string a = sitzung(neuerOrdner(), "1", "100", "1", "100");
		string rest = danach(a, "Konto erfolgrecih angelegt und ausgewählt");
		Xunit.Assert.Contains(" *** Ihre Auswahl für das Konto 100 bitte ***", rest);
		Xunit.Assert.Contains("Konto konnte nicht angelegt werden.", rest);
	}

	[Xunit.Fact]
	public void KontoAuswaehlen()
	{
		// Selecting 100 succeeds and selecting the unknown 999 fails.
		string a = sitzung(neuerOrdner(), "1", "100", "2", "100", "2", "999");
		string rest = danach(a, "+++ Konto ausgewählt +++");
		Xunit.Assert.Contains("Konto konnte nicht ausgewählt werden.", rest);
	}

	[Xunit.Fact]
	public void KontostandUndZinssatzAnzeigen()
	{
		// Options 3 and 4 before any account is created give the two "kein Konto ausgewählt"
		// messages. Then 100 is created, 1234.5 is deposited and the rate is set to 2.5.
		string a = sitzung(neuerOrdner(), "3", "4", "1", "100", "5", "1234.5", "7", "2.5", "3", "4");
		// Splitting yields one more piece than there are occurrences, hence the -1.
		Xunit.Assert.Equal(2, a.Split("kein Konto ausgewählt").Length - 1);
		Xunit.Assert.Contains("Der aktuelle Kontostand: 1,234.50 Euro", a);
		Xunit.Assert.Contains("Der aktuelle Zinssatz: 2.50 %", a);
	}

	[Xunit.Fact]
	public void Einzahlen()
	{
		// Deposits of 0 and "abc" are both refused, so the balance stays 250.
		string a = sitzung(neuerOrdner(), "1", "100", "5", "250", "3", "5", "0", "5", "abc", "3");
		Xunit.Assert.Contains("+++ Betrag einbezahlt +++", a);
		Xunit.Assert.Equal(2, a.Split("Betrag konnte nicht eingezahlt werden").Length - 1);
		Xunit.Assert.Equal(2, a.Split("Der aktuelle Kontostand: 250.00 Euro").Length - 1);
	}

	[Xunit.Fact]
	public void Auszahlen()
	{
		// 100 deposited and 40 withdrawn leaves 60, so a withdrawal of 61 is refused and the
		// balance stays 60.
		string a = sitzung(neuerOrdner(), "1", "100", "5", "100", "6", "40", "6", "61", "3");
		string rest = danach(a, "+++ Betrag ausbezahlt +++");
		Xunit.Assert.Contains("Betrag konnte nicht ausgezahlt werden", rest);
		Xunit.Assert.Contains("Der aktuelle Kontostand: 60.00 Euro", rest);
	}

	[Xunit.Fact]
	public void ZinssatzAendern()
	{
		// The three failures are setting a rate with no account, -1 and "abc". Only 2.5 succeeds.
		string a = sitzung(neuerOrdner(), "7", "2", "1", "100", "7", "2.5", "7", "-1", "7", "abc", "4");
		Xunit.Assert.Equal(1, a.Split("Zinssatz erfolgreich geändert").Length - 1);
		Xunit.Assert.Equal(3, a.Split("Zinssatz konnte nicht geändert werden").Length - 1);
		Xunit.Assert.Contains("Der aktuelle Zinssatz: 2.50 %", a);
	}

	[Xunit.Fact]
	public void ZinsenBuchen()
	{
		// A balance of 2000 at 2.5 % earns 50, giving 2,050.00.
		string a = sitzung(neuerOrdner(), "1", "100", "5", "2000", "7", "2.5", "8", "3");
		Xunit.Assert.Contains("+++ Zinsen gebucht +++", a);
		Xunit.Assert.Contains("Der aktuelle Kontostand: 2,050.00 Euro", a);
	}

	[Xunit.Fact]
	public void KontoLoeschen()
	{
		// Deletion is refused at a balance of 1. After withdrawing 0.5 the delete succeeds, and
		// the menu header no longer names an account.
		string a = sitzung(neuerOrdner(), "1", "100", "5", "1", "9", "6", "0.5", "9");
		string rest = danach(a, "Konto konnte nicht gelöscht werden.");
		rest = danach(rest, "+++ Konto gelöscht +++");
		Xunit.Assert.Contains(" *** Ihre Auswahl bitte ***", rest);
		Xunit.Assert.DoesNotContain("für das Konto", rest);
	}

	[Xunit.Fact]
	public void Ende_SpeichertUndLaedtKonten()
	{
		string ordner = neuerOrdner();
		// The first session ends with 0 and saves the list. The second session, in the same
		// folder, finds account 100 with its balance and rate.
		sitzung(ordner, "1", "100", "5", "250.5", "7", "2.5");
		Xunit.Assert.True(System.IO.File.Exists(System.IO.Path.Combine(ordner, "kontenliste.txt")));
		string a = sitzung(ordner, "2", "100", "3", "4");
		Xunit.Assert.Contains("+++ Konto ausgewählt +++", a);
		Xunit.Assert.Contains("Der aktuelle Kontostand: 250.50 Euro", a);
		Xunit.Assert.Contains("Der aktuelle Zinssatz: 2.50 %", a);
	}

	[Xunit.Fact]
	public void KontenlisteAlt_DreiPlaetze()
	{
		// Holds three accounts. A duplicate or a fourth account throws, deleting 2 with a balance
		// of 5 throws, and deleting 3 frees a slot for "4".
		Kontenliste_Alt liste = new Kontenliste_Alt();
		liste.addKonto("1");
		Xunit.Assert.Throws<System.ApplicationException>(() => liste.addKonto("1"));
		liste.addKonto("2").buchEinzahlung(5);
		liste.addKonto("3");
		Xunit.Assert.Throws<System.ApplicationException>(() => liste.addKonto("4"));
		Xunit.Assert.Throws<System.ApplicationException>(() => liste.delKonto("2"));
		liste.delKonto("3");
		Xunit.Assert.Throws<System.ApplicationException>(() => liste.getKonto("3"));
		Xunit.Assert.Equal("4", liste.addKonto("4").Kontonummer);
		Xunit.Assert.Equal(5, liste.getKonto("2").Kontostand);
	}

	// Kontenliste_ArrayListe and Kontenliste_Hashtable: duplicate refused, delete regardless of balance, unknown number throws.
	private static void pruefeListe(System.Func<string, Sparkonto> addKonto, System.Func<string, Sparkonto> getKonto, System.Action<string> delKonto)
	{
		// Unlike Kontenliste_Alt, these lists delete an account that still holds a balance of 5.
		addKonto("1").buchEinzahlung(5);
		Xunit.Assert.Throws<System.ApplicationException>(() => addKonto("1"));
		Xunit.Assert.Equal(5, getKonto("1").Kontostand);
		delKonto("1");
		Xunit.Assert.Throws<System.ApplicationException>(() => getKonto("1"));
		Xunit.Assert.Throws<System.ApplicationException>(() => delKonto("1"));
	}

	[Xunit.Fact]
	public void KontenlisteArrayListe()
	{
		Kontenliste_ArrayListe liste = new Kontenliste_ArrayListe();
		pruefeListe(liste.addKonto, liste.getKonto, liste.delKonto);
	}

	[Xunit.Fact]
	public void KontenlisteHashtable()
	{
		Kontenliste_Hashtable liste = new Kontenliste_Hashtable();
		pruefeListe(liste.addKonto, liste.getKonto, liste.delKonto);
	}

	[Xunit.Fact]
	public void StartMainAlt_Sparbuch()
	{
		// Empty input is given. 3335.0625 is 3176.25 times 1.05, and "Doofi" must print once,
		// after the 3176.25 balance.
		string a = konsole("", () => Start.Main_Alt(new string[0]));
		foreach (string stand in new string[] { "2000", "2050", "3176.25", "3335.0625" })
			Xunit.Assert.Contains("Der Konstostand: " + stand + "\n", a);
		Xunit.Assert.Equal(1, a.Split("Doofi").Length - 1);
		Xunit.Assert.True(a.IndexOf("Doofi") > a.IndexOf("3176.25"));
	}
}
