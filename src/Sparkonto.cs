public class Sparkonto
{
	
	/// <summary>
	/// Balance, rate in percent and account number; the balance can change only through the booking
	/// methods.
	/// </summary>
	private double clsks;
	private double clszs;
	private string strkn;

	public Sparkonto()
	{
		clsks = 0.0;
		clszs = 0.0;
		strkn = "";
	}

	public Sparkonto(double k) : this()
	{
		clsks = k;
		clszs = 0.0;
		strkn = "";
	}
	
	public Sparkonto(string kn, double ks, double zs)
	{
		clsks = ks;
		clszs = zs;
		strkn = kn;
	}

	public Sparkonto(string strks) : this()
	{
		strkn = strks;
	}

	//getter und setter

	public string Kontonummer // nur get property
	{	
		get 
		{ 
			return strkn;
		}
	}

	public double Kontostand // nur get property
	{
		get
		{
			return clsks;
		}
	}

	/// <summary>
	/// Rejects negative rates with an exception; zero is allowed.
	/// </summary>
	public double Zinssatz // get set property
	{
		get
		{
			return clszs;
		}
		set
		{
			if (value >= 0)
			{
				clszs = value;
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
			clsks = clsks + b;
			return true;
		}
		else		
			return false;
	}


	public bool buchAuszahlung (double b)
	{
		// Rejects non-positive amounts and any amount that would make the balance negative, e.g.
		// balance 100 allows at most 100.
		if (b > 0 && (clsks - b) >= 0)
		{
			clsks = clsks - b;
			return true;
		}
		return false;
	}


	public void bucheZinsen ()
	{

		// The rate is in percent: balance 2000 at 2.5 gains 50, giving 2050.
		clsks = clsks + (clsks * clszs)/100;
	}
}
