using Sylatec.VS2010ALM.LogicLibrary;

using Microsoft.VisualStudio.TestTools.UnitTesting;
namespace DiscussionTestProject {
    /// <summary>
    ///This is a test class for AuthenticationUtilityTest and is intended
    ///to contain all AuthenticationUtilityTest Unit Tests
    ///</summary>
    [TestClass()]
    public class AuthenticationUtilityTest {
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext {
            // MSTest assigns this before each test, and the data-driven test reads the current row
            // through it.
            get {
                return testContextInstance;
            }
            set {
                testContextInstance = value;
            }
        }

        /// <summary>
        ///A test for LogOn
        ///</summary>
        [TestMethod()]
        public void LogOnTest() {
            AuthenticationUtility target = new AuthenticationUtility();
            string userName = "Euro";
            string password = "Euro";
            bool expected = true;
            bool actual;
            actual = target.LogOn(userName, password);
            Assert.AreEqual(expected, actual);
        }


        /// <summary>
        ///A test for LogOn usernameOrPasswordInvalid
        ///</summary>
        [TestMethod()]
        [ExpectedException(typeof(UserNameOrPasswordRequiredException))]
        public void LogOnInvalidTest() {
            AuthenticationUtility target = new AuthenticationUtility();
            string userName = null;
            string password = "Euro";
            bool expected = true;
            bool actual;
            // A null user name must throw UserNameOrPasswordRequiredException, so the assertion
            // below never runs; a false return would fail the test.
            actual = target.LogOn(userName, password);
            Assert.AreEqual(expected, actual);
        }


        /// <summary>
        ///A test for LogOn with an empty password
        ///</summary>
        [TestMethod()]
        public void LogOnPasswordRequiredTest() {
            AuthenticationUtility target = new AuthenticationUtility();
            Assert.ThrowsExactly<UserNameOrPasswordRequiredException>(() => target.LogOn("Euro", string.Empty));
        }


        /// <summary>
        ///A test for LogOn with a data driven test
        ///</summary>
        [DataSource("Npgsql", "Host=localhost;Database=DiscussionDatabase;"
            + "Username=postgres;Password=postgres",
            "UnitTestLogOnData", DataAccessMethod.Sequential), TestMethod()]
        public void MultiLogOnTest() {
            AuthenticationUtility target = new AuthenticationUtility();
            // Each run reads one row of the UnitTestLogOnData table, taken in table order because
            // the data source is Sequential. A database null in a column makes these casts throw,
            // so such a row fails the test.
            string userName = (string)TestContext.DataRow["UserNameValue"];
            string password = (string)TestContext.DataRow["PasswordValue"];
            // ExpectedValue must be a bit column, or the cast to bool throws before LogOn is
            // called.
            bool expected = (bool)TestContext.DataRow["ExpectedValue"];
            bool actual;
            actual = target.LogOn(userName, password);
            Assert.AreEqual(expected, actual);
        }
    }
}
