/// <summary>
/// Models one savings account with a balance, an interest rate in percent and an account number.
/// The balance changes only through the constructors and the three booking methods, and the
/// Zinssatz setter throws for negative rates.
/// </summary>
public class Sparkonto
{
	
	private double kontostand;
	private double zinssatz;
	private string kontonummer;

	public Sparkonto()
	{
		kontostand = 0.0;
		zinssatz = 0.0;
		kontonummer = "";
	}

	public Sparkonto(double k) : this()
	{
		kontostand = k;
		zinssatz = 0.0;
		kontonummer = "";
	}
	
	public Sparkonto(string kn, double ks, double zs)
	{
		kontostand = ks;
		zinssatz = zs;
		kontonummer = kn;
	}

	public Sparkonto(string kn) : this()
	{
		kontonummer = kn;
	}

	//getter und setter

	public string Kontonummer // nur get property
	{	
		get 
		{ 
			return kontonummer;
		}
	}

	public double Kontostand // nur get property
	{
		get
		{
			return kontostand;
		}
	}

	public double Zinssatz // get set property
	{
		get
		{
			return zinssatz;
		}
		set
		{
			if (value >= 0)
			{
				zinssatz = value;
			}
			else
			{
				throw new System.ApplicationException();	
			}
		} 
	}


	public bool buchEinzahlung (double b)
	{
		if ( b > 0) 
		{
			kontostand = kontostand + b;
			return true;
		}
		else		
			return false;
	}


	public bool buchAuszahlung (double b)
	{
		// Refuses non-positive amounts and overdrafts: with a balance of 100, an amount of 150
		// returns false and leaves the balance unchanged.
		if (b > 0 && (kontostand - b) >= 0)
		{
			kontostand = kontostand - b;
			return true;
		}
		return false;
	}


	public void bucheZinsen ()
	{

		// Adds one period's interest, so a balance of 1000 at rate 2.5 becomes 1000 + 25 = 1025.
		kontostand = kontostand + (kontostand * zinssatz)/100;
	}
}
