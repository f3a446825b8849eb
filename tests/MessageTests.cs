/*
 * Each test hands RoundTrip a message body and a check for one service message type. RoundTrip
 * wraps the body in a root element named after the type, in the namespace held by Ns, and reads it
 * into an object. It runs the check, writes the object back to XML, reads that output again and
 * repeats the check. The written XML is returned so a test can look at its exact text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using SpecialInfo.com.syvetix.www;
using Xunit;

namespace SpecialInfo.Tests
{
    /// <summary>
    /// Each job's messages, read as the service sends them, checked, written out again and read back.
    /// </summary>
    public class MessageTests
    {
        // The service's namespace, taken once: a type whose own namespace differs reads nothing.
        static readonly string Ns = typeof(SpecInfoWS).GetCustomAttribute<XmlTypeAttribute>().Namespace;

        static string RoundTrip<T>(string body, Action<T> check)
        {
            // The root override has to name the same element and namespace that the message below
            // uses, or Deserialize throws because the root is not expected.
            var serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(typeof(T).Name) { Namespace = Ns });
            // The xsi and xsd prefixes are declared here so a body can write xsi:type="xsd:int"
            // and similar, as SubmitterDetails does.
            var message = $"<{typeof(T).Name} xmlns=\"{Ns}\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" "
                + $"xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">{body}</{typeof(T).Name}>";
            var read = (T)serializer.Deserialize(new StringReader(message));
            check(read);
            var writer = new StringWriter();
            serializer.Serialize(writer, read);
            var written = writer.ToString();
            // Checking again after the write shows that Serialize keeps every checked value. A
            // check that passes only on the first read means the write lost or changed data.
            check((T)serializer.Deserialize(new StringReader(written)));
            return written;
        }

        [Fact]
        public void FilingSpecs()
        {
            RoundTrip<SpecInfoWS>("<SpecID>12</SpecID><JurisdictionAbbr>CA</JurisdictionAbbr><NoCRLF>true</NoCRLF>",
                s => Assert.Equal((12, "CA", true), (s.SpecID, s.JurisdictionAbbr, s.NoCRLF)));
            RoundTrip<SpecField>("<FieldName>SSN</FieldName><Length>9</Length>",
                f => Assert.Equal(("SSN", 9), (f.FieldName, f.Length)));
            RoundTrip<ServiceFormSpecInfo>("<formtype>DE9C</formtype><empsperform>7</empsperform>",
                f => Assert.Equal(("DE9C", 7), (f.formtype, f.empsperform)));
            // A byte[] member travels as base64 text. Here the four decoded bytes are compared
            // with the expected array.
            RoundTrip<TransFormInfo>("<specbytes>AQID/w==</specbytes>",
                t => Assert.Equal(new byte[] { 1, 2, 3, 255 }, t.specbytes));
            RoundTrip<Ten99Box>("<Code>NEC</Code><Box>1</Box>", b => Assert.Equal(("NEC", "1"), (b.Code, b.Box)));
        }

        [Fact]
        public void Registration()
        {
            // A nested element fills a member object, AccountingPackage. A dateTime with no offset
            // reads back equal to a plain DateTime of that day.
            RoundTrip<ServiceRegistrationInfo>("<AccountingPackage><ID>4</ID><Vendor>Acme</Vendor></AccountingPackage>"
                + "<PurchaseDate>2025-02-03T00:00:00</PurchaseDate><CompanyName>Bay Payroll</CompanyName>",
                r => Assert.Equal((4, "Acme", new DateTime(2025, 2, 3), "Bay Payroll"),
                    (r.AccountingPackage.ID, r.AccountingPackage.Vendor, r.PurchaseDate, r.CompanyName)));
            RoundTrip<ServiceProRegistrationInfo>("<maxemps>250</maxemps><companyid>55</companyid>",
                r => Assert.Equal((250, 55), (r.maxemps, r.companyid)));
            RoundTrip<ServiceFormRegistrationInfo>("<formtaxtype>SUI</formtaxtype><BDSCode>B12</BDSCode>",
                r => Assert.Equal(("SUI", "B12"), (r.formtaxtype, r.BDSCode)));
        }

        [Fact]
        public void EFilingAReturn()
        {
            RoundTrip<EFileInfo>("<SendTest>true</SendTest><CompanyID>55</CompanyID>"
                + "<ReportingPeriod>2026-09-30T00:00:00</ReportingPeriod><ReturnFile>UkVU</ReturnFile><GSFFile>AP8=</GSFFile>",
                e =>
                {
                    Assert.Equal((true, 55, new DateTime(2026, 9, 30)), (e.SendTest, e.CompanyID, e.ReportingPeriod));
                    Assert.Equal(new byte[] { 82, 69, 84 }, e.ReturnFile);
                    Assert.Equal(new byte[] { 0, 255 }, e.GSFFile);
                });
        }

        [Fact]
        public void TaxReferenceData()
        {
            // The amount is a decimal, so 142800.00 keeps its scale of two digits through the
            // read.
            var written = RoundTrip<WageBase>("<abbr>CA</abbr><amount>142800.00</amount>",
                w => Assert.Equal(("CA", 142800.00m), (w.abbr, w.amount)));
            // Decimal equality ignores scale, so the check passes for 142800 too. Only this text
            // test shows the written form keeps both decimals.
            Assert.Contains("<amount>142800.00</amount>", written);
            // A string array is read from, and written as, one string child element per item.
            RoundTrip<PaymentInformation>("<paymenttypes><string>ACH</string><string>Check</string>"
                + "</paymenttypes>", p => Assert.Equal(new[] { "ACH", "Check" }, p.paymenttypes));
            RoundTrip<RecentChange>("<jurisdiction>NY</jurisdiction><title>New rate</title>",
                c => Assert.Equal(("NY", "New rate"), (c.jurisdiction, c.title)));
        }

        [Fact]
        public void ProgramFileUpdates()
        {
            RoundTrip<SerFileInfo>("<filename>app.exe</filename><filemaj>5</filemaj>"
                + "<modified>2026-11-30T08:15:00</modified><transparentupdate>true</transparentupdate>",
                f => Assert.Equal(("app.exe", 5, new DateTime(2026, 11, 30, 8, 15, 0), true),
                    (f.filename, f.filemaj, f.modified, f.transparentupdate)));
        }

        [Fact]
        public void SubmitterDetails()
        {
            // Each anyType element becomes a boxed value of the type its xsi:type names. So
            // xsd:int yields int 2 and xsd:boolean yields true, which the object[] assertions
            // compare exactly.
            RoundTrip<SubmitterInfoWS>("<AgencyInfo><AgencyName>EDD</AgencyName></AgencyInfo><rawInfo><Keys>"
                + "<anyType xsi:type=\"xsd:string\">EIN</anyType><anyType xsi:type=\"xsd:int\">2</anyType></Keys><Values>"
                + "<anyType xsi:type=\"xsd:string\">12-3456789</anyType><anyType xsi:type=\"xsd:boolean\">true</anyType>"
                + "</Values></rawInfo><type>ManualInternet</type>", s =>
                {
                    // The enum member is matched by its name, as in the type element of the body.
                    Assert.Equal(("EDD", SubmitterTypes.ManualInternet), (s.AgencyInfo.AgencyName, s.type));
                    Assert.Equal(new object[] { "EIN", 2 }, s.rawInfo.Keys);
                    Assert.Equal(new object[] { "12-3456789", true }, s.rawInfo.Values);
                });
        }
    }
}
