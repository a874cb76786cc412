/*
 * Remotable class whose constructor and GetCases method have empty bodies, so calls change
 * nothing.
 */
using System;
using System.Data.SqlClient;
using ALRIDEX.Accelerator.Common;
using ALRIDEX.Accelerator.Messages;


namespace ALRIDEX.Accelerator.Application
{
	//Discovery Application
	public class DiscoveryApplication:System.MarshalByRefObject
	{
		public DiscoveryApplication()
		{

		}
		public void GetCases()
		{



		}
	}
}
