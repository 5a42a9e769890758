using System;

/// <summary>
/// One achievement id with its local unlocked flag, filled from Play Games by AchKontrol.
/// </summary>
[Serializable]
public class Basarimlar
{
	public string id;
	public bool durum; //Basarim acik mi
}
