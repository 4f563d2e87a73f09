#define Sparbuchtest
internal class Start
{

	public static void Main_Alt(string[] args)
	{
		Sparkonto k = new Sparkonto(1000.0);  

		k.Zinssatz = 2.5;
		k.buchEinzahlung(1000.0);
		System.Console.WriteLine("Der Konstostand: " + k.Kontostand + "\nder Zinssatz: " +
			    k.Zinssatz);
		System.Console.WriteLine("nun werden die Zinsen gebucht");
		k.bucheZinsen();
		System.Console.WriteLine("Der Konstostand: " + k.Kontostand + "\nder Zinssatz: " +
			    k.Zinssatz);
		System.Console.WriteLine("Knete einzahlen: 975");
		System.Console.WriteLine("Zinssatz ändern: 5%");
		k.Zinssatz = 5.0;
#if Sparbuchtest
		bool erg = k.buchEinzahlung(975.0);
		if (erg == false)
		{
			System.Console.WriteLine("Doofi: haste falsch gebucht!");
		}
		k.bucheZinsen();
		System.Console.WriteLine("nun werden die Zinsen gebucht");
		System.Console.WriteLine("Der Konstostand: " + k.Kontostand + "\nder Zinssatz: " +
				k.Zinssatz);
		erg = k.buchAuszahlung(-5000.0);
		if (erg == false)
		{
			System.Console.WriteLine("Doofi: haste falsch gebucht!");
		}
		k.bucheZinsen();
		System.Console.WriteLine("nun werden die Zinsen gebucht");
		System.Console.WriteLine("Der Konstostand: " + k.Kontostand + "\nder Zinssatz: " +
		 k.Zinssatz);
#endif
		System.Console.ReadLine();
	}
}
