using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Helpers = Identity.Product.Services.Impl.HelpersImpl;

namespace Identity.Product.Services.Migration.Snapshots
{
    static class SnapshotFactory
    {
        public static ISnapshot GetSnapshot(Version version)
        {
            return version <= new Version("1.0.8.13") ? new OriginalSnapshot() : (ISnapshot)new CurrentSnapshot();
        }
    }

    class CurrentSnapshot : ISnapshot
    {
        public void Execute(string cacheFilename, Model.UserProfile profile)
        {
            // Deserializes straight into UserProfile and hands the result to the profile's
            // MemberwiseCopy.
            Helpers.RestoreUserProfileFromCache(profile, cacheFilename);
        }
    }

    /// <summary>
    /// Converts a cache in the original layout, where the ObsaDexId and activation flag sit on
    /// the profile, into the current model.
    /// </summary>
    class OriginalSnapshot : ISnapshot
    {
        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "limbo")]
        public void Execute(string cacheFilename, Model.UserProfile profile)
        {
            OriginalUserProfile original = null;

            // this call handles situation where cache file does not exist or is corrupt
            original = Helpers.DeserializeCacheFile<OriginalUserProfile>(cacheFilename);

            // A null result leaves every field of profile as it was.
            if (null == original)
                return;

            // transfer original values to current model

            profile.User.DisplayName                    = original.DisplayName;
            profile.User.EmailAddress                   = original.EmailAddress;
            profile.User.FirstName                      = original.FirstName;
            profile.User.LastName                       = original.LastName;
            profile.User.ProfileName                    = original.ProfileName;
            profile.User.ProfilePictureUrl              = original.ProfilePictureUrl;

            // profile.User and profile.Token are written into rather than replaced, so both must
            // already exist.
            profile.Token.AccessToken                   = original.Token.AccessToken;
            profile.Token.RefreshToken                  = original.Token.RefreshToken;
            profile.Token.CreationTime                  = original.Token.CreationTime;
            profile.Token.ExpiresIn                     = original.Token.ExpiresIn;
            profile.Token.Scope                         = original.Token.Scope;
            profile.Token.TokenType                     = original.Token.TokenType;
            profile.Token.ObsaDexId                   = original.ObsaDexId;

            profile.Token.IsActivated                   = original.IsActivated;
            profile.HasAccount                          = original.HasAccount;
            profile.TrialExtensionExpirationNotifications = original.TrialExtensionExpirationNotifications;
            // The original class has no key-polling field, so the migrated profile always starts
            // with polling not disabled.
            profile.KeyPollingDisabled                  = false;

            bool notused                                = original.CanPurchase;
        }
    }

    /// <summary>
    /// Naming the root UserProfile lets a file whose root element has that name deserialize into
    /// this class; each property binds to the element of the same name.
    /// </summary>
    [XmlRoot(ElementName = "UserProfile")]
    public sealed class OriginalUserProfile
    {
        public bool CanPurchase { get; set; }

        public string ObsaDexId { get; set; }

        public string ProfileName { get; set; }

        public string DisplayName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        public bool IsActivated { get; set; }

        public string ProfilePictureUrl { get; set; }

        public bool HasAccount { get; set; }

        public OriginalToken Token { get; set; }

        public int TrialExtensionExpirationNotifications { get; set; }
    }

    /// <summary>
    /// This root name applies only when the type is serialized on its own; as the Token property it
    /// is read from the element named after the property.
    /// </summary>
    [XmlRoot(ElementName = "Token")]
    public sealed class OriginalToken
    {
        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public DateTime CreationTime { get; set; }

        public int ExpiresIn { get; set; }

        public string Scope { get; set; }

        public string TokenType { get; set; }
    }
}
