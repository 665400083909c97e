/*
 * Connects the user's profile to the remote activation service, so license keys can be listed,
 * registered and deleted for the signed-in account. Init stores the product data and profile that
 * every later call reads, so it has to run before any other method. Each server call builds a
 * fresh access-token provider from the profile's token and the product credentials, and an API
 * config from the activation server URI in settings. Retrieved keys are turned into License
 * objects through two lookup tables, then kept only if they match the profile's current product
 * id. Failures are logged rather than passed on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Identity.Product.Services.Interfaces;
using Identity.Product.Services.Model;
using ObsaDex.CloudServices.Api.Apis;
using ObsaDex.CloudServices.Api.Apis.Activation;
using ObsaDex.CloudServices.Api.OAuth;
using ObsaDex.Logging;
using WebUtil;
using static NeverTranslateNS.NeverTranslateClass;

namespace Identity.Product.Services.Impl.KeyConveyor
{
    internal class ActivationKeyConveyor : IKeyConveyor
    {
        /// <summary>
        /// Both lookup tables are built on first read by their properties and then reused.
        /// </summary>
        private Dictionary<string, int> _productIdMapping;
        private Dictionary<LicenseType, License.KeyTypeEnum> _licenseTypeMapping;
        private ProductData _productData;
        private UserProfile _profile;

        public void Init(ProductData product, UserProfile profile)
        {
            _productData = product;
            _profile = profile;
        }

        /// <summary>
        /// Always yields a list and never a faulted task for service errors: it is empty when the
        /// user is not signed in or the request fails, and otherwise holds the converted keys that
        /// pass PassesFilter.
        /// </summary>
        public Task<List<License>> RetrieveKeysAsync()
        {
            Log.Info(NeverTranslate("RetrieveKeyAsync"));
            var licenses = new List<License> { };

            var taskSource = new TaskCompletionSource<List<License>>();

            // Returns an already-completed task holding the empty list, with no network call.
            if (!_profile.IsSignedIn)
            {
                Log.Info(NeverTranslate(string.Format("Not retrieving: not signed in ({0})", _profile.IsSignedIn)));
                taskSource.SetResult(licenses);
                return taskSource.Task;
            }

            IOauth2AccessTokenProvider obsaDexAccessTokenProvider = OAuthObjectFactory.AccessTokenProvider(OAuthObjectFactory.ObsaDexAccessToken(_profile), _productData.Credentials);

            ApiConfig apiConfig = new ApiConfig(ServerUri.Activation.Instance.GetServerUriFromSettings().AbsoluteUri);

            return new ActivationKeyApi(obsaDexAccessTokenProvider, apiConfig).GetKeysAsync(_profile.Token.ObsaDexId).
                ContinueWith(kt =>
                {
                    if (kt.IsFaulted)
                    {
                        HandleExceptions(kt.Exception);
                    }
                    else
                    {
                        Log.Info(NeverTranslate(string.Format("{0} keys found", kt.Result.Count)));

                        // Each server key becomes a License. The product name is turned into an id
                        // and the license type into a local key type, and only keys whose id
                        // matches the profile's license are kept.
                        licenses.AddRange(
                            (from k in kt.Result
                             select new License
                             {
                                 Key = k.Key,
                                 KeyType = GetLicenseType(k.KeyItem.LicenseType),
                                 KeySource = License.KeySourceEnum.ObsaDex,
                                 CreateTime = k.KeyItem.GenerationDate,
                                 ProductId = GetProductId(k.KeyItem.Product),
                                 ProductVersion = k.KeyItem.Version,
                                 IsCounterfeitKey = k.KeyItem.IsCounterfeitKey
                             }).Where(PassesFilter));
                    }

                    taskSource.SetResult(licenses);
                    return licenses;
                });
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public Task SendKeyAsync()
        {
            Log.Info(NeverTranslate(string.Format("SendKeyAsync: '{0}'/{1}", HelpersImpl.MaskedKey(_profile.License.Key), _profile.License.KeyType)));

            // Multi-user keys are never sent, and nothing is sent unless the profile is registered
            // and allowed to register.
            if (_profile.License.KeyType == License.KeyTypeEnum.MultiUser || !_profile.IsRegistered || !_profile.CanRegister)
            {
                return Task.CompletedTask;
            }

            // Checks connectivity without waiting; when offline, the call completes at once and
            // KeyRegistered stays unchanged.
            if (!Connection.Available(Connection.Strategy.NoWait)) // Do not block waiting for connection.
            {
                return Task.CompletedTask;
            }

            IOauth2AccessTokenProvider obsaDexAccessTokenProvider = OAuthObjectFactory.AccessTokenProvider(OAuthObjectFactory.ObsaDexAccessToken(_profile), _productData.Credentials);

            ApiConfig apiConfig = new ApiConfig(ServerUri.Activation.Instance.GetServerUriFromSettings().AbsoluteUri);

            return new ActivationKeyApi(obsaDexAccessTokenProvider, apiConfig).AddKeyAsync(_profile.Token.ObsaDexId, _profile.License.Key).
                ContinueWith(kt =>
                {
                    // The continuation logs the fault and does not rethrow, so the returned task
                    // completes normally even when the upload fails.
                    if (kt.IsFaulted)
                    {
                        HandleExceptions(kt.Exception);
                    }
                    else
                    {
                        _profile.License.KeyRegistered = true;
                    }
                });
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void DeleteKey()
        {
            // Does nothing unless the profile is registered, may register and holds a non-empty
            // key.
            if (!_profile.IsRegistered || string.IsNullOrEmpty(_profile.License.Key) || !_profile.CanRegister)
            {
                return;
            }

            try
            {
                IOauth2AccessTokenProvider obsaDexAccessTokenProvider = OAuthObjectFactory.AccessTokenProvider(OAuthObjectFactory.ObsaDexAccessToken(_profile), _productData.Credentials);

                ApiConfig apiConfig = new ApiConfig(ServerUri.Activation.Instance.GetServerUriFromSettings().AbsoluteUri);
                // Blocks the calling thread until the server delete finishes; a failure surfaces
                // here as an AggregateException.
                Task.WaitAll(new ActivationKeyApi(obsaDexAccessTokenProvider, apiConfig).DeleteKeyAsync(_profile.Token.ObsaDexId, _profile.License.Key));

                // Runs only after a successful server delete, so when the delete fails the local
                // key is kept and the exception is logged.
                _profile.License.Clear();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private bool PassesFilter(License license)
        {
            Log.Info(NeverTranslate(string.Format("PassesFilter: Expected name: '{0}', version: {1}", _productData.Name, _productData.Version)));
            Log.Info(NeverTranslate(string.Format("Incoming product id: {0}, version: {1}", license.ProductId, license.ProductVersion)));

            // Only the product id decides the match; the expected name and version are logged but
            // not compared.
            return _profile.License.ProductId == license.ProductId;
        }

        private Dictionary<string, int> ProductIdMapping
        {
            get
            {
                // Keys are lower-case, so GetProductId lowercases the incoming name before looking
                // it up.
                return _productIdMapping ?? (_productIdMapping = new Dictionary<string, int>
                {
                    { NeverTranslate("snagit"), 1 },
                    { NeverTranslate("camtasiastudio"), 6 },
                    { NeverTranslate("camtasia studio"), 8 },
                    { NeverTranslate("camtasia mac"), 9 },
                    { NeverTranslate("screencast"), 11 },
                });
            }
        }

        private int GetProductId(string name)
        {
            Log.Info(NeverTranslate(string.Format("Product name='{0}'", name)));

            // Matching ignores case: an incoming name is lowercased with ToLowerInvariant before
            // lookup. Any name missing from the table yields 0, and such a key then passes the
            // filter only if the profile's own ProductId is also 0.
            if (!ProductIdMapping.ContainsKey(name.ToLowerInvariant()))
            {
                return 0;
            }

            return ProductIdMapping[name.ToLowerInvariant()];
        }

        private Dictionary<LicenseType, License.KeyTypeEnum> LicenseTypeMapping
        {
            get
            {
                return _licenseTypeMapping ?? (_licenseTypeMapping = new Dictionary<LicenseType, License.KeyTypeEnum>
                {
                    { LicenseType.Single, License.KeyTypeEnum.SingleUser },
                    { LicenseType.MultiUser, License.KeyTypeEnum.MultiUser }
                });
            }
        }

        private License.KeyTypeEnum GetLicenseType(ObsaDex.CloudServices.Api.Apis.Activation.LicenseType type)
        {
            Log.Info(NeverTranslate(string.Format("License Type='{0}'", type)));

            // Only Single and MultiUser are mapped; every other service license type is reported
            // as Evaluation.
            if (LicenseTypeMapping.ContainsKey(type))
            {
                return LicenseTypeMapping[type];
            }

            return License.KeyTypeEnum.Evaluation;
        }

        private static void HandleExceptions(AggregateException exception)
        {
            // A null exception is ignored, so callers can pass a task's Exception without checking
            // it first.
            if (exception == null)
            {
                return;
            }

            Log.Exception(exception);

            // Each inner exception is logged on its own after the aggregate, so every failure of
            // the task shows up in the log.
            foreach (Exception innerException in exception.InnerExceptions)
            {
                Log.Exception(innerException);
            }
        }
    }
}
