/*
 * Checks that transforming customer.xml leaves the result's root with the same inner XML as the
 * input's root.
 */
namespace AIS2.CustomTransformations {
    using System.Xml;
    using AIS2.Adapter.Integration;
    using Xunit;

    public class CustomTransformationTests {
        [Fact]
        public void CopiesEachCustomerFieldToTheAccount() {
            XmlDocument customer = new XmlDocument();
            customer.Load("customer.xml");
            XmlDocument account = new CustomTransformation(new CollaborationBase()).Transform(customer);
            // Root names and attributes are not compared.
            Assert.Equal(customer.DocumentElement.InnerXml, account.DocumentElement.InnerXml);
        }
    }
}
