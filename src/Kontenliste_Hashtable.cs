#define Hashtable

public class Kontenliste_Hashtable
{
	//definition der Hashtabelle
	private System.Collections.Hashtable liste;
	
	//Konstruktor
	public Kontenliste_Hashtable()
	{
		liste = new System.Collections.Hashtable();
		// folgende Konstruktoren gibt es bei der Hashtable:
		// Hashtable();
		// Hashtable(int,double)
		// Hashtable(int,double,IHashCodeProvider,IComparer)
		// Hashtable(IDictionary)	  
		// Hashtable(IDictionary,IHashCodeProvider,IComparer)  
		// Hashtable(IDictionary,double)  
		// Hashtable(IDictionary,double,IHashCodeProvider,IComparer)  
 
	}


	/// <summary>
	/// Keys are the account numbers, so ContainsKey guards against duplicates before Add, which
	/// would otherwise throw.
	/// </summary>
	public Sparkonto addKonto (string kn)
	{
		if (liste.ContainsKey(kn))
			throw new System.ApplicationException();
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

		// Deletes without checking the balance, so accounts holding money can be removed here.
		if (liste.ContainsKey(kn)) // überprüft ob der Eintrag im HT enthalten ist um korrekte exception auszugeben
		{
			liste.Remove(kn);
		}
		else            // ist der Eintrag NICHT in der Kontenliste, dann exception
		{
			throw new System.ApplicationException();
		}
	} 
}
