/// <summary>
/// Runs the console menu of the program. Main creates a Bank, which builds one Bankdialog for all
/// console input and output and one Kontenliste holding the accounts, then steuereAblauf loops
/// until the user chooses 0. The field konto is the currently selected account: options 1 and 2 set
/// it and option 9 clears it. dialog.Kontonummer mirrors that account's number for the menu header.
/// Option 0 writes the list to its file before the loop ends.
/// </summary>
public class Bank
{
	private Sparkonto konto;
	private Bankdialog dialog;
	private Kontenliste liste;

	public Bank()
	{
		konto = null;
		dialog = new Bankdialog ();
		liste = new Kontenliste ();
	}

	public static void Main(string[] args)
	{
		new Bank().steuereAblauf();
	}

	public void steuereAblauf()
	{
		int auswahl;
		double betrag;
		
		do 
		{
			auswahl = dialog.zeigeMenue();
	 
			switch (auswahl) 
			{
				case 0:  
						liste.save(); 
						break;
				// If addKonto throws for an existing number, konto and the header keep the
				// previous selection and message 9 is shown.
				case 1:  
						// neues Konto
						try {konto = liste.addKonto(dialog.zeigeKNDialog());
						dialog.zeigeMeldung(8);
						dialog.Kontonummer = konto.Kontonummer;
						}
						catch {dialog.zeigeMeldung(9);}
						break;
				case 2: 
						// Konto auswählen              
						try    	{ konto = liste[dialog.zeigeKNDialog()];
								dialog.Kontonummer = konto.Kontonummer;
								dialog.zeigeMeldung(10);}
						catch	{dialog.zeigeMeldung(11);}
						break;
				case 3: 
						//Kontostand anzeigen;
						if (konto==null)dialog.zeigeMeldung(14);
						else  {dialog.zeigeKStand(konto.Kontostand);}
						break;
				case 4:
						//Zinssatz anzeigen
						if (konto==null)dialog.zeigeMeldung(14);
						else dialog.zeigeZSatz(konto.Zinssatz);	
						break;
				case 5: 
						//Geldbetrag einzahlen;
						if (konto==null) {dialog.zeigeMeldung(14); break;}
						betrag = dialog.zeigeEDialog();
							if (konto.buchEinzahlung(betrag)==true) {dialog.zeigeMeldung(1);}
							else {dialog.zeigeMeldung(2);}
						break;
				case 6: 
						//Geldbetrag auszahlen;
						if (konto==null) {dialog.zeigeMeldung(14); break;}
						betrag = dialog.zeigeADialog();
							if (konto.buchAuszahlung(betrag)==true) {dialog.zeigeMeldung(3);}
							else {dialog.zeigeMeldung(4);}
						break;
				case 7: 
						//Zinssatz ändern
						try {
								// With no account selected, the property access on null throws, so
								// the catch shows message 6, the same as for a negative rate.
								konto.Zinssatz = dialog.zeigeZDialog();
								dialog.zeigeMeldung(5);
						        }
				        catch {dialog.zeigeMeldung(6);}	
						break;
				case 8: 
						//Zinsen buchen
						if (konto==null) {dialog.zeigeMeldung(14); break;}
						konto.bucheZinsen();
						dialog.zeigeMeldung(7);
						break;
				case 9: 
						//Konto löschen
			 			try {liste.delKonto(konto.Kontonummer);
			 					dialog.zeigeMeldung(12);
								konto=null;
			 					dialog.Kontonummer = null;}
			 			catch {dialog.zeigeMeldung(13);}
						break;
			}
		} while (auswahl != 0);
	}	
}
