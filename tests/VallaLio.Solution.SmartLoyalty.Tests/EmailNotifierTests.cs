/*
 * Sends each kind of notification mail through the notifier classes and reads it back from the
 * SmtpListener fixture, which keeps the raw message per recipient and is shared by every test of
 * the class. Headers, attachment names and base64 bodies are checked on the raw text. Body text is
 * checked on the Decoded form, since the body arrives quoted-printable. The recovery tests also
 * check that the token put into the link is accepted by ValidityToken, so the mail and the token
 * rules are tested together.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Seed.Cryptography;
using VallaLio.Solution.SmartLoyalty.Auth;
using VallaLio.Solution.SmartLoyalty.Notification;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    public class EmailNotifierTests : IClassFixture<SmtpListener>
    {
        /// <summary>
        /// Templates sit next to the test binaries; the staff templates are in its Staff subfolder,
        /// as the refused-recipient test uses.
        /// </summary>
        private static readonly string Templates = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates");
        private readonly SmtpListener smtp;

        public EmailNotifierTests(SmtpListener smtp)
        {
            this.smtp = smtp;
        }

        [Fact]
        public void RecoverPasswordMailCarriesFilledTemplateAndATokenValidForTheUser()
        {
            var user = new UserDto { Id = Guid.NewGuid(), UserName = "aperez", FirstName = "Ana", Email = "ana@smartloyalty.test" };

            CustomersEmailNotifier.RecoverPassword(user, "https://club.test", Templates, "https://content.test/", "info@smartloyalty.test");

            // MessageTo gives the raw message stored for that recipient; Decoded turns the
            // quoted-printable text back into UTF-8 before the Spanish strings are matched.
            var mail = Decoded(smtp.MessageTo(user.Email));
            Assert.Contains("To: ana@smartloyalty.test", mail);
            Assert.Contains("From: info@smartloyalty.test", mail);
            Assert.Contains("Puntos Aurora: Cambio de contraseña", mail);
            Assert.Contains("Hola Ana:", mail);
            Assert.Contains("img src='https://content.test/logo.png'", mail);
            // No placeholder may survive the template fill: neither a User. field reference nor
            // the {Header} marker.
            Assert.DoesNotContain("User.", mail);
            Assert.DoesNotContain("{Header}", mail);
            // The token is cut from the confirmation link (word characters and hyphens up to
            // &user=) and must equal the security code printed in the body, so both places carry
            // one token.
            var token = Regex.Match(mail, "https://club.test/Account/PasswordConfirm\\?t=([\\w-]+)&user=" + user.Id).Groups[1].Value;
            Assert.Contains("Código de seguridad: " + token, mail);
            Assert.True(ValidityToken.ValidateRecoveryToken(user.Id, user.UserName, token, false, 2));
        }

        [Fact]
        public void ValidateEmailLinkCarriesAPlusAddressEncoded()
        {
            var user = new UserDto { Id = Guid.NewGuid(), UserName = "aperez", FirstName = "Ana", Email = "ana+club@smartloyalty.test" };

            CustomersEmailNotifier.ValidateEmailAddress(user, "https://club.test", Templates, "https://content.test/", "info@smartloyalty.test");

            // The address goes into the link percent-encoded, so '+' becomes %2B and '@' becomes
            // %40; a raw '+' would read back as a space from a query string. The closing quote
            // shows the value ends the link attribute.
            Assert.Contains("&user=" + user.Id + "&email=ana%2Bclub%40smartloyalty.test'", Decoded(smtp.MessageTo(user.Email)));
        }

        [Fact]
        public void CatalogMailingCarriesTheProcessedFileAsAttachment()
        {
            // A unique temporary folder keeps runs apart; the finally block removes it even when
            // an assertion fails.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sl-mail-" + Guid.NewGuid())).FullName;
            try
            {
                var file = Path.Combine(folder, "lista-17.csv");
                File.WriteAllText(file, "card;status\n12345678901;Apto\n");

                LoyaltyEmailNotifier.CatalogMailing("staff@smartloyalty.test", "17", file, "Lista de precios");

                var raw = smtp.MessageTo("staff@smartloyalty.test");
                // No sender is passed to CatalogMailing, so the From header comes from the
                // configured default.
                Assert.Contains("From: default-from@smartloyalty.test", raw);
                Assert.Contains("filename=lista-17.csv", raw);
                // The attachment is compared in its base64 form on the raw message, before any
                // decoding.
                Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(file)), raw);
                Assert.Contains("Se adjunta el archivo cargado en la lista Lista de precios -Cod.17.", Decoded(raw));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RecoverAccountRefusedByTheServerThrowsOnlyWithThrow(bool withThrow)
        {
            // The recipient carries the case value, so the two theory cases never share a stored
            // message.
            var recipient = "refused-" + withThrow + "@smartloyalty.test";

            var error = Record.Exception(() => LoyaltyEmailNotifier.RecoverAccount(recipient, "Ana", "Gómez", "30111222", "ana@smartloyalty.test",
                "https://site.test/recover", "R-123", Path.Combine(Templates, "Staff"), "https://content.test/", "info@smartloyalty.test", withThrow));

            if (withThrow)
                Assert.IsAssignableFrom<SmtpException>(error);
            else
                Assert.Null(error);
            // Whether or not it throws, the refused recipient gets no stored message.
            Assert.Null(smtp.MessageTo(recipient));
        }

        [Theory]
        [InlineData(0, true)]
        [InlineData(-1, false)]
        public void RecoveryTokenHoldsThroughItsDateOnly(int daysFromToday, bool valid)
        {
            var user = new UserDto { Id = Guid.NewGuid(), UserName = "aperez" };
            // Builds a token laid out like the recovery one: the date daysFromToday from today,
            // the user id and the user name joined by '*'. With 0 the date is today and the token
            // holds; with -1 it is yesterday and is rejected.
            var token = Crypto.Encode(string.Format("{0}*{1}*{2}", DateTime.Today.AddDays(daysFromToday), user.Id, user.UserName), string.Empty, 0);

            Assert.Equal(valid, ValidityToken.ValidateRecoveryToken(user.Id, user.UserName, token, false, 2));
        }

        /// <summary>The message with its quoted-printable parts and headers decoded (UTF-8).</summary>
        private static string Decoded(string raw)
        {
            // Soft line breaks ('=' at a line end) are removed first, so an escape split over two
            // lines joins up again.
            var text = Regex.Replace(raw, "=\r?\n", string.Empty);
            var bytes = new MemoryStream();
            for (var i = 0; i < text.Length; i++)
            {
                // Each =XY with two hex digits becomes the byte XY, e.g. =3D gives '='; any other
                // character is copied as its low byte, which holds for the ASCII text of a raw
                // message.
                if (text[i] == '=' && i + 2 < text.Length && Uri.IsHexDigit(text[i + 1]) && Uri.IsHexDigit(text[i + 2]))
                {
                    bytes.WriteByte(Convert.ToByte(text.Substring(i + 1, 2), 16));
                    i += 2;
                }
                else
                    bytes.WriteByte((byte)text[i]);
            }
            // Bytes are gathered first and decoded only at the end, so a character escaped as
            // several bytes comes out whole.
            return Encoding.UTF8.GetString(bytes.ToArray());
        }
    }
}
