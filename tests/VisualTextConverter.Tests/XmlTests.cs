/*
 * Runs the XML conversion in its schema and DTD modes and reads the output file back with standard
 * .NET readers. The shared Convert helper resets the static settings each time, names the table
 * Kunde and fixes the date mask, so both tests see the same rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml;
using Visual_Text_Converter;
using Xunit;

namespace VisualTextConverter.Tests
{
    public class XmlTests
    {
        /// <summary>
        /// Returns the project rather than the bytes because the tests reopen the written file
        /// through OutputFile.
        /// </summary>
        private static Project Convert(XML.DateiType dateiType)
        {
            UserSettings.XmlDatabaseName = "";
            UserSettings.XmlTableName = "Kunde";
            UserSettings.XmlDateiType = dateiType;
            UserSettings.DateUseStandard = false;
            UserSettings.DateMask = "yyyy-MM-dd";
            Project project = Sample.Project("XML", ".xml");
            Sample.Convert(project);
            return project;
        }

        [Fact]
        public void SchemaCaseReadsBackAsDataSet()
        {
            Project project = Convert(XML.DateiType.XSD);

            var dataSet = new DataSet();
            dataSet.ReadXml(project.OutputFile);
            // Even with XmlDatabaseName empty, the data set is named Sample.
            Assert.Equal("Sample", dataSet.DataSetName);
            DataTable table = dataSet.Tables["Kunde"];
            Assert.Equal(new[] { "Name", "Betrag", "Datum", "Menge", "Notiz" }, table.Columns.Cast<DataColumn>().Select(column => column.ColumnName));
            Assert.Equal(2, table.Rows.Count);
            // Every value reads back as a string, with dates in the yyyy-MM-dd mask, and the
            // second row's missing note becomes DBNull.
            Assert.Equal(new object[] { "Müller; Hans", "1234.5", "2023-12-24", "7", "erste" }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "Schmidt", "-3.25", "2024-02-01", "12", DBNull.Value }, table.Rows[1].ItemArray);
        }

        [Fact]
        public void DtdCaseIsValid()
        {
            Project project = Convert(XML.DateiType.DTD);

            // a missing DTD is a warning, reported as well
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, ValidationType = ValidationType.DTD, ValidationFlags = System.Xml.Schema.XmlSchemaValidationFlags.ReportValidationWarnings };
            // Throwing from the handler turns any validation error or reported warning into a test
            // failure. The empty loop only drives the reader through the document.
            settings.ValidationEventHandler += (sender, e) => throw e.Exception;
            using (XmlReader reader = XmlReader.Create(project.OutputFile, settings))
                while (reader.Read())
                {
                }
        }
    }
}
