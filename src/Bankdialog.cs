/// <summary>
/// Gathers all console interaction of the banking menu. It prints the menu and reads the choice,
/// reads account numbers and amounts, prints balance and rate, and prints numbered status messages.
/// Bank writes Kontonummer after selecting, creating or deleting an account, and zeigeMenue shows
/// it in the header. Unparsable amounts turn into values that the Sparkonto methods refuse, so
/// input errors surface as the matching failure message.
/// </summary>
public class Bankdialog
{
	/* klasse exklusiv für Zugriff auf System.Console
	 * um Veränderung der Benutzeroberfläche
	 * nur an einer Stelle im Programm durchzuführen
	*/

	public string Kontonummer;

	public int zeigeMenue()
	{
		int a;
		string t;
		
		if (Kontonummer == null) t = " *** Ihre Auswahl bitte ***"; else 
		t = " *** Ihre Auswahl für das Konto "+Kontonummer+" bitte ***";
	
		System.Console.WriteLine(" ************************************************************");
		System.Console.WriteLine(t);
		System.Console.WriteLine(" 1 Konto anlegen");
		System.Console.WriteLine(" 2 Konto auswählen");
		System.Console.WriteLine(" 3 Kontostand anzeigen");
		System.Console.WriteLine(" 4 Zinssatz anzeigen");
		System.Console.WriteLine(" 5 Einzahlung durchführen");
		System.Console.WriteLine(" 6 Auszahlung durchführen");
		System.Console.WriteLine(" 7 Zinssatz ändern");
		System.Console.WriteLine(" 8 Zinsen buchen");
		System.Console.WriteLine(" 9 Konto löschen");
		System.Console.WriteLine(" 0 Ende");
		System.Console.WriteLine(" ************************************************************");

		// Reads until a number from 0 to 9 arrives. A conversion failure prints a hint and sets
		// -1, while a number out of range, such as 12, is asked for again without a hint.
		do {try {a = System.Convert.ToInt32(System.Console.ReadLine());}
		catch {System.Console.WriteLine("Falscher Wert!\nBitte noch einmal versuchen!"); a = -1;}}
		while (a<0 || a>9);
		
		return a;
	}

	public void zeigeKStand(double k)
	{
		// The format groups thousands and keeps two decimals with the current culture's
		// separators, so 1234.5 prints as 1,234.50 under an English culture.
		System.Console.WriteLine("Der aktuelle Kontostand: "+k.ToString("#,##0.00")+" Euro");
	}

	public string zeigeKNDialog()
	{
		System.Console.WriteLine("");
		System.Console.WriteLine("Bitte die Kontonummer");
		// The raw line is returned unchecked, and Kontenliste decides whether the number exists or
		// is new.
		return System.Console.ReadLine();
	}

	public void zeigeZSatz(double z)
	{
		System.Console.WriteLine("Der aktuelle Zinssatz: "+z.ToString("#,##0.00")+" %");
	}

	public double zeigeEDialog()
	{
		double a;
		
		try
		{
			System.Console.WriteLine("Bitte Ihren Einzahlungsbetrag:");	
			a = System.Convert.ToDouble(System.Console.ReadLine());
		}
		catch
		{
			// A failed conversion yields 0.0, which buchEinzahlung refuses because it requires a
			// positive amount, so Bank shows message 2.
			a = 0.0;
		}
		
		return a;
	}

	public double zeigeADialog()
	{
		double a;
		
		try
		{
			System.Console.WriteLine("Bitte Ihren Auszahlungsbetrag:");	
			a = System.Convert.ToDouble(System.Console.ReadLine());
		}
		catch
		{
			// As with deposits, 0.0 makes buchAuszahlung return false and Bank show message 4.
			a = 0.0;
		}
		return a;
	}

	public double zeigeZDialog()
	{
		System.Console.WriteLine("Bitte Ihren Zinssatz:");	
		double a;
		// Unparsable input yields -1, which the Zinssatz setter refuses, so a typing error keeps
		// the rate and shows message 6.
		try{a = System.Convert.ToDouble(System.Console.ReadLine());}
		catch {a=-1;}
		return a;
	}

	/// <summary>
	/// Codes 1 to 14 each print their message, and any other code prints nothing.
	/// </summary>
	public void zeigeMeldung(int m)
	{
	/* Je nach Parameter sollen Meldungen am Bildschirm ausgegeben werden
		1	Betrag einbezahlt
		2	Betrag konnte nicht eingezahlt werden
		3	Betrag ausbezahlt
		4	Betrag konnte nicht ausgezahlt werden
		5	Zinssatz erfolgreich geändert
	*/
		switch (m)
		{
			case 1: System.Console.WriteLine(" +++ Betrag einbezahlt +++ "); break;
			case 2: System.Console.WriteLine(" +++ Betrag konnte nicht eingezahlt werden +++ \n +++ Bitte wenden Sie sich an Ihren Vorgesetzten! +++"); break;
			case 3: System.Console.WriteLine(" +++ Betrag ausbezahlt +++ "); break;
			case 4: System.Console.WriteLine(" +++ Betrag konnte nicht ausgezahlt werden +++ \n +++ Bitte wenden Sie sich an Ihren Vorgesetzten! +++"); break;
			case 5: System.Console.WriteLine(" +++ Zinssatz erfolgreich geändert +++ "); break;
			case 6: System.Console.WriteLine(" +++ Zinssatz konnte nicht geändert werden +++ \n +++ Bitte wenden Sie sich an Ihren Vorgesetzten! +++"); break;
			case 7: System.Console.WriteLine(" +++ Zinsen gebucht +++ "); break;
			case 8: System.Console.WriteLine(" +++ Konto erfolgrecih angelegt und ausgewählt +++"); break;
			case 9: System.Console.WriteLine(" +++ Konto konnte nicht angelegt werden. +++"); break;
			case 10: System.Console.WriteLine(" +++ Konto ausgewählt +++"); break;						
			case 11: System.Console.WriteLine(" +++ Konto konnte nicht ausgewählt werden. +++"); break;						
			case 12: System.Console.WriteLine(" +++ Konto gelöscht +++"); break;						
			case 13: System.Console.WriteLine(" +++ Konto konnte nicht gelöscht werden. +++"); break;						
			case 14: System.Console.WriteLine(" +++ kein Konto ausgewählt +++"); break;						
		}
	}	
}
