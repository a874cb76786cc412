/*
 * Carries one customer identifier string as a serializable Message, fixed at construction.
 */
using System;
[Serializable]
public class CustomerID : Message 
{
	private string id;
	/// <summary>
	/// Stores the value as given; null or empty is not rejected.
	/// </summary>
	public CustomerID (string ID)
	{	
		id = ID;
	}

    public string ID
    {
        get
        {
            return id;
        }
    }
}
