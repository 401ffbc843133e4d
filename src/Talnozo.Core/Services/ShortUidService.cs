/*
 * Turns numeric ids into short text codes and back, guarded by a two-character checksum that
 * depends on a salt kept per uid type. The salts are GlobalSetting rows in the database reached
 * through IDataService. InitSalts loads them and creates and saves any that are missing. It runs
 * whenever the data service becomes ready, and both CodeShortUid and DecodeShortUid block on it
 * before reading a salt.
 */
using System.Security.Cryptography;
using System.Text;
using Microsoft.EntityFrameworkCore;
using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Model;

namespace Talnozo.Core.Services;

   /// <summary>
   /// Service permetant de fournir des ShortUid, actuellement version V1 non complette
   /// </summary>
   public class ShortUidService : IShortUidService {
         #region Constructors ###################################################################

         public ShortUidService(IDataService dataService) {
               _dataService = dataService;
               if (dataService.IsReady)
                     _initSalts = InitSalts();
               // Runs on every state change that leaves the service ready, replacing _initSalts so
               // encode and decode wait on the newest load.
               dataService.StateChanged += async (s, e) => { if (dataService.IsReady) await (_initSalts = InitSalts()); };
         }

         #endregion
         #region Fields #########################################################################

         private readonly IDataService _dataService;
         /// <summary>
         /// Starts completed so encode and decode do not block before the data service has ever
         /// been ready.
         /// </summary>
         private Task _initSalts = Task.CompletedTask;
         private string _studentSalt;
         private static readonly string StudentSaltSettingKey = "StudentSalt";
         private string _groupSalt;
         private static readonly string GroupSaltSettingKey = "GroupSalt";

         #endregion
         #region Methods ########################################################################

               /// <summary>
               /// A missing salt is made from a SHA-256 of the current time plus a label, then
               /// added and saved. A fresh context follows, which disposes the one just used, so
               /// the next query runs on a live context.
               /// </summary>
               public async Task InitSalts() {
               TalnozoContext dbContext = await _dataService.GetCurrentDbContextAsync();

               var studentSaltSetting = await dbContext.GlobalSettings.FirstOrDefaultAsync(s => s.Key == StudentSaltSettingKey);

               if (studentSaltSetting is null) {
                     _studentSalt = Hash256(DateTime.Now+ " Student");
                     dbContext.Add(new GlobalSetting(StudentSaltSettingKey, _studentSalt));
                     await _dataService.SaveDataAsync();
                     dbContext = await _dataService.CreateDbContextAsync();
               }
               else {
                     _studentSalt = studentSaltSetting.Value;
               }

               var groupSaltSetting = await dbContext.GlobalSettings.FirstOrDefaultAsync(s => s.Key == GroupSaltSettingKey);
               if (groupSaltSetting is null) {
                     _groupSalt = Hash256(DateTime.Now+ " Group");
                     dbContext.Add(new GlobalSetting(GroupSaltSettingKey, _groupSalt));
                     await _dataService.SaveDataAsync();
                     dbContext = await _dataService.CreateDbContextAsync();
               }
               else {
                     _groupSalt = groupSaltSetting.Value;
               }
            }

              public string CodeShortUid(long id, UidType type) {
                  // Blocks until the salts are loaded; if loading faulted, GetResult rethrows that
                  // exception here.
                  _initSalts.GetAwaiter().GetResult(); // salts loaded, or the loading's failure
                  string salt = type switch {
                                                        UidType.Student => _studentSalt,
                                                        UidType.Group   => _groupSalt,
                                                        _               => throw new NotImplementedException("This Uid type is not supported")
                                                    };

                  string clearUid = EncodeBase(id, 36);
                  // The code is the first two hex characters of the salted hash followed by the
                  // base-36 id; id 1295 becomes "zz", so the code is four characters long.
                  return Hash256(clearUid + salt).Substring(0, 2) + clearUid;
            }

              public long DecodeShortUid(string shortUid, UidType type) {
            _initSalts.GetAwaiter().GetResult(); // salts loaded, or the loading's failure
            string salt = type switch {
                                              UidType.Student => _studentSalt,
                                              UidType.Group   => _groupSalt,
                                              _               => throw new NotImplementedException("This Uid type is not supported")
                                          };

            // Needs at least three characters: two checksum characters and one base-36 digit.
            string receivedCheckChar = shortUid.Substring(0, 2);
            string receivedUid = shortUid[2..];
            long id = DecodeBase(receivedUid, 36);

            // Recomputes the checksum from the received digits with this type's salt and throws
            // when it differs.
            if (Hash256(receivedUid + salt).Substring(0, 2) != receivedCheckChar) {
                throw new Exception();
            }

            return id;
      }

              #endregion
         #region Others #########################################################################

         /// <summary>
         /// Hash with SHA256
         /// </summary>
         /// <param name="input">The input to hash</param>
         /// <returns>The hashed input</returns>
         private static string Hash256(string input) {
           var inputBytes = Encoding.UTF8.GetBytes(input);
           using (var mySHA256 = SHA256.Create()) {
                 var hashBytes = mySHA256.ComputeHash(inputBytes);
                 // Yields 64 lowercase hexadecimal characters for the 32-byte digest.
                 return BitConverter.ToString(hashBytes, 0, hashBytes.Length)
                                    .Replace("-", "")
                                    .ToLower();
           }
         }

         private static string EncodeBase(long nIn = 0, int nBase = 10)
         {
               // Negative ids encode like their absolute value, so -5 and 5 give the same code.
               nIn = Math.Abs(nIn); //use absolute if our value is negative
               long n = nIn / nBase;

               const string code = "0123456789abcdefghijklmnopqrstuvwxyz";
               char c = code[(int)(nIn % nBase)];

               // Emits the most significant digit first: 1295 gives quotient 35 and remainder 35,
               // so "z" is appended to the encoding of 35, giving "zz".
               return (n > 0) ? EncodeBase(n, nBase) + c : c.ToString();
         }

         private static long DecodeBase(string sIn = "", int nBase = 10)
         {
               var chars = sIn.ToCharArray();
               char lastChar = chars[chars.Length - 1];
               var digit = "0123456789abcdefghijklmnopqrstuvwxyz".IndexOf(lastChar);

               // Reads digits from the right: "zz" gives 35 + 36 × 35 = 1295. Only lowercase
               // digits and letters are in the table, and any other character gives -1 as its
               // digit.
               return (sIn.Length > 1) ? digit + nBase * DecodeBase(sIn.Substring(0, sIn.Length - 1), nBase) : digit;
         }

         #endregion
}
