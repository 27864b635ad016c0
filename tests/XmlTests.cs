/*
 * Deserializes inline XML into ErrorList and dataroot with XmlSerializer. It checks how elements
 * and attributes map to properties, how the ...Specified flags follow present and absent value
 * elements, and that missing string elements stay null.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Dalrarel.JaldaLix.Errors.ErrorList;
using Dalrarel.JaldaLix.Errors.LongMessages;
using Xunit;

namespace libdocprocsharp.Tests {
	public class XmlTests {
		/// <summary>
		/// T must be a type XmlSerializer can handle; the result is cast from object.
		/// </summary>
		static T Read<T> (string xml)
		{
			return (T) new XmlSerializer (typeof (T)).Deserialize (new StringReader (xml));
		}

		[Fact]
		public void ReadsAnErrorList ()
		{
			// Suspect_x0020_1 is the XML name encoding of "Suspect 1", with _x0020_ for a space,
			// and it fills the Suspect1 property.
			ErrorList list = Read<ErrorList> (
				"<ErrorList><ErrorCode>E42</ErrorCode><DeviceID>7</DeviceID><ErrorName>Jam</ErrorName>" +
				"<Severity>2</Severity><Suspect_x0020_1>Feeder</Suspect_x0020_1><DisplayToCSE>true</DisplayToCSE>" +
				"<DateLastChanged>2020-05-06T07:08:09</DateLastChanged></ErrorList>");

			Assert.Equal ("E42", list.ErrorCode);
			Assert.Equal (7, list.DeviceID);
			Assert.True (list.DeviceIDSpecified);
			Assert.Equal ("Jam", list.ErrorName);
			Assert.Equal (2, list.Severity);
			Assert.True (list.SeveritySpecified);
			Assert.Equal ("Feeder", list.Suspect1);
			// Suspect2 has no element, so it stays null.
			Assert.Null (list.Suspect2);
			Assert.True (list.DisplayToCSE);
			Assert.Equal (new DateTime (2020, 5, 6, 7, 8, 9), list.DateLastChanged);
			Assert.True (list.DateLastChangedSpecified);
			// DontDisplayError and HelpContextId have no elements, so their flags stay false.
			Assert.False (list.DontDisplayErrorSpecified);
			Assert.False (list.HelpContextIdSpecified);
		}

		[Fact]
		public void ReadsLongMessages ()
		{
			dataroot root = Read<dataroot> (
				"<dataroot generated=\"2021-02-03T04:05:06\">" +
				"<LongMessages><TextID>1</TextID><Text>Paper jam</Text><NationalizedText>Papierstau</NationalizedText></LongMessages>" +
				"<LongMessages><TextID>2.5</TextID><Text>Cover open</Text></LongMessages></dataroot>");

			// The generated attribute, not an element, sets generatedSpecified.
			Assert.True (root.generatedSpecified);
			Assert.Equal (new DateTime (2021, 2, 3, 4, 5, 6), root.generated);
			Assert.Equal (2, root.LongMessages.Length);
			Assert.Equal (1, root.LongMessages[0].TextID);
			Assert.Equal ("Paper jam", root.LongMessages[0].Text);
			Assert.Equal ("Papierstau", root.LongMessages[0].NationalizedText);
			// The second TextID is written as 2.5 and read back as 2.5, so TextID is not an
			// integer property.
			Assert.Equal (2.5, root.LongMessages[1].TextID);
			Assert.Equal ("Cover open", root.LongMessages[1].Text);
			// The second message has no NationalizedText element.
			Assert.Null (root.LongMessages[1].NationalizedText);
		}
	}
}
