#define ArrayListe

public class Kontenliste_ArrayListe
{
	//property
	private System.Collections.ArrayList liste;

	public Kontenliste_ArrayListe()
	{
		liste = new System.Collections.ArrayList();
	}

	/// <summary>
	/// Scans the whole list for a duplicate number before appending, so numbers stay unique.
	/// </summary>
	public Sparkonto addKonto(string kn)
	{
		for (int i=0; i<liste.Count;i++)  //Anzahl der Einträge liste.Count
		{
			if (((Sparkonto)liste[i]).Kontonummer == kn)
				throw new System.ApplicationException();
		
		}
		Sparkonto k= new Sparkonto(kn);
		liste.Add(k);
		return k;
	}

	public Sparkonto getKonto(string kn) // rückgabe des gefundenen Sparkontos
	{
		for (int i=0;i<liste.Count;i++)
		{
			if (((Sparkonto)liste[i]).Kontonummer == kn) 
			{
				return (Sparkonto)liste[i];
			}
		}
		//wenn nichts gefunden wurde: exception
		throw new System.ApplicationException();
	}

	// löscht den Eintrag mit der kontonummer aus der Liste
	public void delKonto(string kn)
	{
		// Removes regardless of the balance, unlike Kontenliste, which refuses accounts with money
		// on them.
		for (int i=0;i<liste.Count;i++)
		{
			if (((Sparkonto)liste[i]).Kontonummer == kn) 
			{ 
					liste.RemoveAt(i);	
					return;
			}
		}
		//wenn nichts gefunden wurde: exception
		throw new System.ApplicationException();
	}
}
