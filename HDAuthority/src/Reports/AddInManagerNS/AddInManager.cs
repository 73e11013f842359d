/*
 * Keeps a list of report add-ins in Settings\AddIns.xml under the startup path and runs them.
 * GetAddIns reads that file into AddIn objects sorted by name, or writes an empty one if it is
 * absent. UpdateSettings rewrites the whole file from an AddIn array. RunAddIn loads an add-in
 * assembly, creates its entry class and returns the first report from that class's Run method.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using DataDynamics.ActiveReports.Wizards;
using System.Globalization;

namespace Garrario.HelpDesk.Reports.AddInManagerNS
{
	public class AddInManager
	{
		public AddInManager()
		{

		}

		public AddIn[] GetAddIns(string startupPath)
		{
			DataSet myData = new DataSet("AddInManager");
			myData.Locale = CultureInfo.InvariantCulture;
			// The Settings folder is made here, and UpdateSettings writes into it without creating
			// it, so this call must come first.
			if ( !Directory.Exists(startupPath + @"\Settings") )
				Directory.CreateDirectory(startupPath + @"\Settings");

			if ( File.Exists(startupPath + @"\Settings\AddIns.xml") )
			{
				myData.ReadXml(startupPath + @"\Settings\AddIns.xml");
				DataTable addIns = myData.Tables["AddIns"];
				addIns.Locale = CultureInfo.InvariantCulture;
				DataView dv = new DataView(myData.Tables["AddIns"]);
				// Sorting the view orders the result by Name, e.g. rows "Zeta", "Alpha" come back
				// as Alpha then Zeta.
				dv.Sort = "Name";
				AddIn[] returnData = new AddIn[dv.Count];
				for( int i=0; i<dv.Count; i++ )
				{
					DataRowView rowView = dv[i];
					returnData[i] = new AddIn();
					// Each column must hold a value in every row, because these direct casts do
					// not accept a missing one.
					returnData[i].Description = (string)rowView["Description"];
					returnData[i].Icon = (string)rowView["Icon"];
					returnData[i].Name = (string)rowView["Name"];
					returnData[i].Location = (string)rowView["Location"];
					returnData[i].IsChecked = (bool)rowView["Load"];
				}

				return returnData;
			}
			else
			{
				// An empty file is written with its schema, so later reads already see the five
				// columns.
				CreateXMLFile(startupPath);
				return new AddIn[0];
			}
		}

		[CLSCompliant(false)]
		public void Show(IPlugInHost host)
		{
            // The form is modal and is disposed when the user closes it.
            using (AddInManagerForm addInManager = new AddInManagerForm())
            {
                addInManager.Host = host;
                addInManager.ShowDialog();
            }
		}

		void CreateXMLFile(string startupPath)
		{
			DataSet myData = new DataSet("AddInManager");
			myData.Locale = CultureInfo.InvariantCulture;
			DataTable addIns = myData.Tables.Add("AddIns");
			addIns.Locale = CultureInfo.InvariantCulture;
			addIns.Columns.Add("Name", typeof(string));
			addIns.Columns.Add("Location", typeof(string));
			addIns.Columns.Add("Description", typeof(string));
			addIns.Columns.Add("Icon", typeof(string));
			addIns.Columns.Add("Load", typeof(bool));
			// Writing the schema keeps Load typed as bool when the file is read back, which the
			// bool cast in GetAddIns relies on.
			myData.WriteXml(startupPath + @"\Settings\AddIns.xml", XmlWriteMode.WriteSchema); 
		}

		[CLSCompliant(false)]
		public DataDynamics.ActiveReports.ActiveReport3 RunAddIn(string location, IPlugInHost host)
		{
			Assembly assem = null;
			try
			{
				assem = Assembly.LoadFrom(location);
			}
			catch(Exception ex)
			{
				throw new ApplicationException("Error in loading Assembly", ex);
			}
			
			Type[] classes = assem.GetTypes();
			bool found = false;
			object classToCreate = null;
			for( int i=0; (i<classes.Length) && (!found); i++)
			{
				Type[] interfaces = classes[i].GetInterfaces();
				for(int j=0; (j<interfaces.Length) && (!found); j++)
				{
					// The match requires IAddIn after the start of the full name, e.g.
					// "Garrario.Plugins.IAddIn" matches. The first type found this way is created
					// through its parameterless constructor.
					if(interfaces[j].ToString().IndexOf("IAddIn") > 0 )
					{
						classToCreate = Activator.CreateInstance(classes[i]);
						found = true;
					}
				}
			}

			if( classToCreate == null )
				MessageBox.Show("Can't Load Connect Class for Add-in.", "An Error Occurred in Add-in Manager");

			try
			{
				MethodInfo DocInvoke = classToCreate.GetType().GetMethod("Run");
				DataDynamics.ActiveReports.ActiveReport3[] Results;
				// Run takes the host and must return an ActiveReport3 array. Only its first report
				// is passed back.
				Results = (DataDynamics.ActiveReports.ActiveReport3[])DocInvoke.Invoke(classToCreate, new object[] {host});
				return Results[0];

			}
			catch(Exception ex)
			{
				throw new ApplicationException("Error Calling Run method of Add-In", ex);

			}
		}

		public void UpdateSettings(AddIn[] addIns, string startupPath)
		{
			DataSet myData = new DataSet("AddInManager");
			myData.Locale = CultureInfo.InvariantCulture;
			DataTable dataTable = myData.Tables.Add("AddIns");
			dataTable.Locale = CultureInfo.InvariantCulture;
			dataTable.Columns.Add("Name", typeof(string));
			dataTable.Columns.Add("Location", typeof(string));
			dataTable.Columns.Add("Description", typeof(string));
			dataTable.Columns.Add("Icon", typeof(string));
			dataTable.Columns.Add("Load", typeof(bool));
			
			for(int i=0; i<addIns.Length; i++)
			{
				DataRow tempRow = dataTable.NewRow();
				// Values follow the column order declared above. The existing file is replaced in
				// full, not merged.
				tempRow.ItemArray = new object[5] {addIns[i].Name,addIns[i].Location,addIns[i].Description, addIns[i].Icon, addIns[i].IsChecked};
				dataTable.Rows.Add(tempRow);
			}
			myData.WriteXml(startupPath + @"\Settings\AddIns.xml", XmlWriteMode.WriteSchema);
		}
	}
}
