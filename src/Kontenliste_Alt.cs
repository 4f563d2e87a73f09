/// <summary>
/// Keeps accounts in a fixed array of three slots. addKonto first scans every slot for the number
/// and throws on a duplicate, then fills the first empty slot, throwing when all three are taken.
/// getKonto and delKonto search linearly. delKonto frees a slot only when the balance is exactly
/// 0.0, and a freed slot can be reused.
/// </summary>
public class Kontenliste_Alt
{
	private Sparkonto[] liste ;

	public Kontenliste_Alt()
	{
		liste = new Sparkonto[3];
	}

	public Sparkonto addKonto(string kn)
	{
		int i;

		for (i=0;i<liste.Length;i++)
		{
			if (liste[i] != null)
				if (liste[i].Kontonummer == kn) 
					throw new System.ApplicationException();
		}
		for (i=0;i<liste.Length;i++)
		{
			if (liste[i] == null) 
			{
				liste[i] = new Sparkonto(kn);
				return liste[i];
			}
		}
		throw new System.ApplicationException();
	}

	public Sparkonto getKonto(string kn) 
	{
		
		for (int i=0;i<liste.Length;i++)
		{
			if (liste[i] != null)
				if (liste[i].Kontonummer == kn) 
	  				{
						return liste[i] ;
	  				}			
	  		
		}
		throw new System.ApplicationException();
	}

	public void delKonto(string kn)
	{
		for (int i=0;i<liste.Length;i++)
		{			
			if (liste[i] != null)
				if (liste[i].Kontonummer == kn) 
				{ 
					if (liste[i].Kontostand == 0.0) liste[i] = null;  
					else throw new System.ApplicationException();
					return;
				}
		}
		throw new System.ApplicationException();
	}
}
