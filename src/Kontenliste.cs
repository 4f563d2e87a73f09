public class Kontenliste
{
	//property
	private System.Collections.Hashtable liste;
	
	//Konstruktor
	public Kontenliste()
	{
		// The file holds three lines per account: number, balance, rate, in the order save writes
		// them.
		liste = new System.Collections.Hashtable();

		//wenn eine Datei mit dem Kontenliste vorhanden ist soll sie in die Hashtable geladen werden
		System.IO.StreamReader sr;
		string kn;
		double ks, zs;
		// überprüfung ob Datei vorhanden ist.
		if (System.IO.File.Exists("kontenliste.txt"))
		{
			sr = new System.IO.StreamReader(System.IO.File.OpenRead("kontenliste.txt"));
			while (sr.Peek() != -1) // peek liefert den Wert -1 am Ende der Datei.
			{
				kn = sr.ReadLine();
				// Values are parsed with the current culture, so they must match the culture save
				// used when writing them.
				ks = System.Convert.ToDouble(sr.ReadLine()); // über den String muss mit System.Convert konvertiert werden.
				zs = System.Convert.ToDouble(sr.ReadLine());
				
				//datenstruktur zurückladen
				liste.Add(kn, new Sparkonto(kn, ks, zs) );
			}
			sr.Close();
		}
			
	
	}

	/// <summary>
	/// Throws for an unknown number instead of returning null, so Bank can treat a failed selection
	/// in its catch block.
	/// </summary>
	public Sparkonto this[string kn]
	 {
	 	get
	 	{
			if (liste.ContainsKey(kn)) 
			{
				return (Sparkonto)liste[kn];
			}
			else
				throw new System.ApplicationException();	 	
	  	}
	  }	


	public Sparkonto addKonto (string kn)
	{
		if (liste.ContainsKey(kn))
		{ throw new System.ApplicationException();
		}
		Sparkonto k = new Sparkonto(kn);
		liste.Add(kn,k);
		return k;
	}
	
	public Sparkonto getKonto(string kn) // gibt den Eintrag aus der Liste zurück
	{	
		if (liste.ContainsKey(kn)) // überprüft ob der Eintrag im HT enthalten ist um korrekte exception auszugeben
		{
			return (Sparkonto)liste[kn]; 
	  	}
		else            // ist der Eintrag NICHT in der Kontenliste, dann exception
		{
			throw new System.ApplicationException();
		}
	}
  
	 // löscht den Eintrag mit kn aus der Liste --- Kontonummern sind eindeutig, dh es kann nur einen Eintrag wie "kn" geben
	 
	public void delKonto(string kn)
	{
		if (liste.ContainsKey(kn)) 
		{ 
			// Deletion is allowed only for balances from 0 up to below 1, e.g. 0.99 may be deleted
			// but 1.00 may not.
			if (((Sparkonto)liste[kn]).Kontostand < 1 && ((Sparkonto)liste[kn]).Kontostand >= 0)
			{
				liste.Remove(kn);
			}
			else
			{
				throw new System.ApplicationException();
			}
		}
		else
		{
			throw new System.ApplicationException();
		}
	}

	//Speichert den Listeninhalt in der Datei kontenliste.txt, damit er beim nächsten Start wieder in das Hashtable
	//eingelesen werden kann. Für jedes Konto werden nacheinander die Kontonummer, der Kontostand und der Zinssatz
	//jeweils in eine eigene Zeile geschrieben

	
	public void save()
	{
		// CreateText overwrites the file, so it always holds exactly the accounts in memory.
		System.IO.StreamWriter sw = System.IO.File.CreateText("kontenliste.txt");

		foreach(Sparkonto k in liste.Values) //liste in Datei speichern
 	  	{
			// Schreiben in die Datei
			sw.WriteLine(k.Kontonummer);
			//nähere Formatierung
			sw.WriteLine(k.Kontostand.ToString("0.00"));
			//nähere Formatierung
			sw.WriteLine(k.Zinssatz.ToString("0.00"));
	 	}
		//Übertragung der daten in Datei
		sw.Flush();							
		//Datei physisch schließen
		sw.Close();
	}
}
