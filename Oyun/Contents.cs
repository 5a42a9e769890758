using System;

/// <summary>
/// One tracked value; DegerleriYazdir1 sets deger to the arti_kod count minus the eksi_kod count.
/// </summary>
[Serializable]
public class Contents
{
	public string Name = "";
	public int deger;
	public string arti_kod = ""; //Artan degerin event kodu
	public string eksi_kod = ""; //Azalan degerin event kodu, yoksa bos
	public string seviye_kod = ""; //Seviye event kodu, yoksa bos
	public int seviye;
	public int artideger;
	public int eksideger;
}
