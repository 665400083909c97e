/*
 * Wraps a cloud library service, its sign-in token service and its storage upload client behind
 * one object, and hands all three the same OAuth2 access token provider built in the constructor.
 * Synchronous calls run the library API on a pool task and wait at most TimeoutLength, while the
 * Async variants return the API's own task. Most failures pass through
 * MakeServicesProviderExceptionWithDetails, which picks a user-facing resource message for
 * connection, server or unexpected errors. The types chain together: UploadFileToStorageAsync
 * yields the file that PutFileInDestination takes, and the CreateJobResponse it returns feeds
 * GetJobUpdate.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using SharedLibrary.Product.Services.Configuration;
using SharedLibrary.Product.Services.NativeInterop;
using SharedLibrary.Product.UI;
using SharedLibrary.Product.UI.Exceptions;
using SharedLibrary.Product.UI.Interfaces;
using ObsaDex.CloudServices.Api;
using ObsaDex.CloudServices.Api.Apis;
using ObsaDex.CloudServices.Api.Apis.Errors;
using ObsaDex.CloudServices.Api.Apis.Exceptions;
using ObsaDex.CloudServices.Api.Apis.Library;
using ObsaDex.CloudServices.Api.Apis.Library.Model;
using ObsaDex.CloudServices.Api.Clients.Upload;
using ObsaDex.CloudServices.Api.OAuth;

namespace SharedLibrary.Product.Services.Clients
{
	public class LibraryClient : ILibraryClient, IServicesProvider
	{
		#region Constants
		/// <summary>
		/// Upper bound on each synchronous call's wait: 12000 ms is 12 seconds, after which a
		/// TimeoutException is thrown and mapped to the connection-failed message. The pool task is
		/// not cancelled and may still finish later, its result discarded.
		/// </summary>
		private const int TimeoutLength = 12000; // milliseconds.
		/// <summary>
		/// Host pinged by PingServer when the CloudPingHost app setting is absent.
		/// </summary>
		private const string SolvofenSiteUrl = "www.vendor.example";
		#endregion

		#region Fields

		/// <summary>
		/// The three service objects below are created once per instance and all receive the same
		/// token provider instance.
		/// </summary>
		private readonly ILibraryApi _libraryApi;
		private readonly IStorageClient _storageClient;
		private readonly ISignInTokenApi _signInTokenApi;
		/// <summary>
		/// Kept only to answer GetApiBaseUrl; the same value also configures the library API.
		/// </summary>
		private readonly string _apiBaseUrl;
		#endregion

		#region Events
		/// <summary>
		/// Re-raised from the storage client with this LibraryClient as sender, so handlers run on
		/// whatever thread the storage client raises its event on.
		/// </summary>
		public event EventHandler<UploadProgressEventArgs> OnStorageUploadProgressChanged;
		public event EventHandler<UploadCompletedEventArgs> OnStorageUploadCompleted;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Signs in with the configured username and password through the resource-owner password
		/// grant. RedirectUrl must be an absolute URI string, or the Uri constructor throws before
		/// any service is built.
		/// </summary>
		public LibraryClient(IServerConfiguration serverConfiguration)
		{
			_apiBaseUrl = serverConfiguration.ApiBaseUrl;

			var redirectUri = new Uri(serverConfiguration.RedirectUrl);

			var accessTokenRequestConfig = new AccessTokenRequestConfig(serverConfiguration.ClientId,
			                                                            serverConfiguration.ClientSecret,
			                                                            serverConfiguration.StsBaseUrl, redirectUri,
			                                                            serverConfiguration.Scope);

			IOauth2AccessTokenProvider accessTokenResource = new ResourceOwnerPasswordCredentialAccessTokenProvider(
				accessTokenRequestConfig,
				serverConfiguration.Username,
				serverConfiguration.Password);

			var apiConfig = new ApiConfig(serverConfiguration.ApiBaseUrl);
			_libraryApi = new LibraryApi(accessTokenResource, apiConfig);
			_signInTokenApi = new SignInTokenApi(accessTokenResource, serverConfiguration.StsBaseUrl);

			var storageClientFactory = new StorageClientFactory(serverConfiguration.StorageBaseUrl);
			_storageClient = storageClientFactory.Create(accessTokenResource);
			_storageClient.UploadProgressChanged += StorageUploadProgressChanged;
			_storageClient.UploadCompleted += StorageUploadCompleted;
		}

		/// <summary>
		/// Same wiring as the password constructor, but starts from a token pair obtained
		/// beforehand instead of credentials; client id, secret and scope still go into the request
		/// config the provider holds.
		/// </summary>
		public LibraryClient(IServerConfiguration serverConfiguration, ObsaDexAccessToken solvofenAccessToken)
		{
			_apiBaseUrl = serverConfiguration.ApiBaseUrl;

			var redirectUri = new Uri(serverConfiguration.RedirectUrl);
			var accessTokenRequestConfig = new AccessTokenRequestConfig(serverConfiguration.ClientId,
			                                                            serverConfiguration.ClientSecret,
			                                                            serverConfiguration.StsBaseUrl, redirectUri,
			                                                            serverConfiguration.Scope);
			IOauth2AccessTokenProvider accessTokenProvider = new ExistingTokenPairAccessTokenProvider(accessTokenRequestConfig, solvofenAccessToken);

			var apiConfig = new ApiConfig(serverConfiguration.ApiBaseUrl);
			_libraryApi = new LibraryApi(accessTokenProvider, apiConfig);
			_signInTokenApi = new SignInTokenApi(accessTokenProvider, serverConfiguration.StsBaseUrl);

			var storageClientFactory = new StorageClientFactory(serverConfiguration.StorageBaseUrl);
			_storageClient = storageClientFactory.Create(accessTokenProvider);
			_storageClient.UploadProgressChanged += StorageUploadProgressChanged;
			_storageClient.UploadCompleted += StorageUploadCompleted;
		}
		#endregion

		#region ILibraryClient implementation
		public string GetApiBaseUrl()
		{
			return _apiBaseUrl;
		}

		/// <summary>
		/// Any failure, including network and authentication errors, yields an empty string rather
		/// than an exception, so callers must test for empty to detect a failed request.
		/// </summary>
		public string GetSignInToken()
		{
			try
			{
				return _signInTokenApi.GetSignInToken().Token;
				
			}
			catch (Exception)
			{
				return String.Empty;
			}
		}
		
		/// <summary>
		/// Returns true only on a successful reply; an unresolvable host raises a PingException and
		/// gives false. Ping.Send with a host name waits up to its default of 5000 ms.
		/// </summary>
		public bool PingServer()
		{
			var reachable = false;
			var ping = new Ping();

			try
			{
				// Any failure other than PingException, such as InvalidOperationException, is not
				// caught and reaches the caller.
				// The app setting CloudPingHost can name another host to check; the site is the default.
				var reply = ping.Send(ConfigurationManager.AppSettings["CloudPingHost"] ?? SolvofenSiteUrl);

				// Send can return a reply whose status is not Success, such as TimedOut, without
				// throwing, so the status decides the result.
				if (reply != null && reply.Status == IPStatus.Success)
				{
					reachable = true;
				}
			}
			catch (PingException)
			{
			}
			finally
			{
				// Disposed in finally so the Ping is released even when an exception other than
				// PingException escapes.
				ping.Dispose();
			}

			return reachable;
		}

		/// <summary>
		/// Numbers places in the order the API returned the destinations, starting at 0; with three
		/// destinations, the third gets index 2.
		/// </summary>
		public List<ICloudPlace> GetCloudPlaces(params DestinationAction[] requiredSupportedActions)
		{
			try
			{
				// Failures here arrive already mapped as ServicesProviderException, and the catch
				// below returns them unchanged because the mapper passes that type through.
				var destinations = GetUserDestinations(requiredSupportedActions);

				var destinationList = new List<ICloudPlace>();
				uint i = 0;

				foreach (var destination in destinations)
				{
					var cloudPlace = new CloudPlace(i, destination.DestinationId)
					{
						AccountName = destination.AccountName,
						Description = destination.Description,
						Name = destination.Name,
						LogoLocation = destination.Logo
					};

					destinationList.Add(cloudPlace);
					// A null Logo makes the Uri constructor throw, which aborts the whole list and
					// surfaces as the unexpected-error message.
					LogoDictionary.AddLogoFromUri(cloudPlace.Name, new Uri(cloudPlace.LogoLocation, UriKind.RelativeOrAbsolute));
					i++; // increment counter;
				}

				return destinationList;
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public List<Destination> GetUserDestinations(params DestinationAction[] requiredSupportedActions)
		{
			try
			{
				// The request runs on a thread-pool task so the caller's wait can be bounded by
				// TimeoutLength; the same pattern repeats in each synchronous method below.
				var destinationTask = Task.Factory.StartNew(() => _libraryApi.GetUserDestinations(requiredSupportedActions));
				// Wait throws an AggregateException itself if the task faults within the limit,
				// and returns false on timeout; in both cases control ends in the catch.
				var taskCompletedInTime = destinationTask.Wait(TimeoutLength);

				// Checked before the timeout flag so a task that has faulted is reported by its
				// own error rather than as a timeout.
				if (destinationTask.Exception != null)
				{
					throw destinationTask.Exception;
				}
				
				if (!taskCompletedInTime)
				{
					throw new TimeoutException();
				}

				return destinationTask.Result;
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		/// <summary>
		/// Only exceptions thrown while starting the request pass through the mapper; a fault
		/// inside the returned task reaches the awaiting caller unmapped. The other API-backed
		/// Async methods behave the same way.
		/// </summary>
		public Task<List<Destination>> GetUserDestinationsAsync(params DestinationAction[] requiredSupportedActions)
		{
			try
			{
				return _libraryApi.GetUserDestinationsAsync(requiredSupportedActions);
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public Task<ObsaDexFile> UploadFileToStorageAsync(string fileToExport, string desiredFileName)
		{
			return UploadFileToStorageAsync(fileToExport, desiredFileName, false, CancellationToken.None);
		}

		public Task<ObsaDexFile> UploadFileToStorageAsync(string fileToExport, string desiredFileName, bool deleteLocalFileOnComplete)
		{
			return UploadFileToStorageAsync(fileToExport, desiredFileName, deleteLocalFileOnComplete, CancellationToken.None);
		}

		/// <summary>
		/// Argument checks sit outside the try, so ArgumentNullException and FileNotFoundException
		/// reach the caller directly rather than as ServicesProviderException. A blank name counts
		/// as missing.
		/// </summary>
		public Task<ObsaDexFile> UploadFileToStorageAsync(string fileToExport, string desiredFileName, bool deleteLocalFileOnComplete, CancellationToken cancellationToken)
		{
			if (String.IsNullOrWhiteSpace(fileToExport))
			{
				throw new ArgumentNullException("fileToExport");
			}

			if (!File.Exists(fileToExport))
			{
				throw new FileNotFoundException();
			}

			if (String.IsNullOrWhiteSpace(desiredFileName))
			{
				throw new ArgumentNullException("desiredFileName");
			}

			try
			{
				// The stream stays open past this method's return and is closed only when this
				// upload's own task ends, whatever other uploads on this client do.
				var fileStream = File.OpenRead(fileToExport);

				var uploadTask = _storageClient.UploadAsync(fileStream, desiredFileName, cancellationToken);
				// The continuation runs on success, fault and cancellation alike, closing the
				// stream first and then deleting the source file if asked. It runs synchronously
				// on the thread that completes the upload, and an exception from File.Delete stays
				// in this continuation task rather than in the returned one.
				uploadTask.ContinueWith(task =>
				{
					fileStream.Close();

					if (deleteLocalFileOnComplete)
						File.Delete(fileToExport);
				}, TaskContinuationOptions.ExecuteSynchronously);
				// The upload task itself is returned, not the continuation, and its result is the
				// uploaded file that PutFileInDestination expects.
				return uploadTask;
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public CreateJobResponse PutFileInDestination(ObsaDexFile solvofenFile, string destinationId)
		{
			return PutFileInDestination(solvofenFile, destinationId, null);
		}

		public CreateJobResponse PutFileInDestination(ObsaDexFile solvofenFile, Destination destination)
		{
			return PutFileInDestination(solvofenFile, destination, null);
		}

		/// <summary>
		/// Sends a single publish request; a blank publishId becomes null, the same value the
		/// Destination overload sends when no target folder is given, so "" and " " behave alike.
		/// </summary>
		public CreateJobResponse PutFileInDestination(ObsaDexFile solvofenFile, string destinationId, string publishId)
		{
			if (solvofenFile == null)
			{
				throw new ArgumentNullException("solvofenFile");
			}

			if (String.IsNullOrWhiteSpace(destinationId))
			{
				throw new ArgumentNullException("destinationId");
			}

			try
			{
				var publishRequest = new PublishRequest(destinationId, solvofenFile.Id, String.IsNullOrWhiteSpace(publishId) ? null : publishId);
				var publishRequests = new List<PublishRequest> { publishRequest };
				// Single throws if the response holds zero jobs or more than one; that
				// InvalidOperationException comes back through the task and maps to the
				// unexpected-error message.
				var createJobTask = Task.Factory.StartNew(() => _libraryApi.PutFileInDestination(new PutFileRequest(publishRequests)).Jobs.Single());
				var taskCompletedInTime = createJobTask.Wait(TimeoutLength);

				if (createJobTask.Exception != null)
				{
					throw createJobTask.Exception;
				}

				if (!taskCompletedInTime)
				{
					throw new TimeoutException();
				}

				return createJobTask.Result;
			}

			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public CreateJobResponse PutFileInDestination(ObsaDexFile solvofenFile, Destination destination, PublishSummary targetFolder)
		{
			if (solvofenFile == null)
			{
				throw new ArgumentNullException("solvofenFile");
			}
			
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}

			try
			{
				// A null targetFolder sends a null publish id, matching the string overload's
				// handling of a blank publishId.
				var publishRequest = new PublishRequest(destination.DestinationId, solvofenFile.Id, null == targetFolder ? null : targetFolder.PublishId);
				var publishRequests = new List<PublishRequest> { publishRequest };
				var createJobTask = Task.Factory.StartNew(() => _libraryApi.PutFileInDestination(new PutFileRequest(publishRequests)).Jobs.Single());
				var taskCompletedInTime = createJobTask.Wait(TimeoutLength);

				if (createJobTask.Exception != null)
				{
					throw createJobTask.Exception;
				}

				if (!taskCompletedInTime)
				{
					throw new TimeoutException();
				}

				return createJobTask.Result;
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public PublishListing ListPublishes(Destination destination)
		{
			try
			{
				// A null destination throws inside the task, so it surfaces as the mapped
				// unexpected-error message rather than as an ArgumentNullException.
				var listingTask = Task.Factory.StartNew(() => _libraryApi.ListPublishes(destination.DestinationId));
				var taskCompletedInTime = listingTask.Wait(TimeoutLength);

				if (listingTask.Exception != null)
				{
					throw listingTask.Exception;
				}

				if (!taskCompletedInTime)
				{
					throw new TimeoutException();
				}

				return listingTask.Result;
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public PublishListing ListNestedPublishes(Destination destination, PublishSummary publish)
		{
			// The folder check runs before the try, so its ArgumentException reaches the caller
			// unwrapped; only folder publishes are accepted for a nested listing.
			if (publish.PublishType != PublishType.Folder)
			{
				throw new ArgumentException(publish.Title + " has unexpected publish type. Expected folder type.");
			}

			try
			{
				// Differs from ListPublishes only by passing the folder's publish id as a second
				// argument.
				var listingTask = Task.Factory.StartNew(() => _libraryApi.ListPublishes(destination.DestinationId, publish.PublishId));
				var taskCompletedInTime = listingTask.Wait(TimeoutLength);

				if (listingTask.Exception != null)
				{
					throw listingTask.Exception;
				}

				if (!taskCompletedInTime)
				{
					throw new TimeoutException();
				}

				return listingTask.Result;
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public Task<PublishListing> ListPublishesAsync(Destination destination)
		{
			try
			{
				return _libraryApi.ListPublishesAsync(destination.DestinationId);
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public Task<PublishListing> ListNestedPublishesAsync(Destination destination, PublishSummary publish)
		{
			if (publish.PublishType != PublishType.Folder)
			{
				throw new ArgumentException(publish.Title + " has unexpected publish type. Expected folder type.");
			}

			try
			{
				return _libraryApi.ListPublishesAsync(destination.DestinationId, publish.PublishId);
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public PublishDetail GetPublishDetail(string destinationId, string publishId)
		{
			try
			{
				var detailsTask = Task.Factory.StartNew(() => _libraryApi.GetPublish(destinationId, publishId));
				var taskCompletedInTime = detailsTask.Wait(TimeoutLength);

				if (detailsTask.Exception != null)
				{
					throw detailsTask.Exception;
				}

				if (!taskCompletedInTime)
				{
					throw new TimeoutException();
				}

				return detailsTask.Result;
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		/// <summary>
		/// Makes the same request as the id overload, reading both ids from the objects; a null
		/// argument throws inside the task and maps to the unexpected-error message.
		/// </summary>
		public PublishDetail GetPublishDetail(Destination destination, PublishSummary publish)
		{
			try
			{
				var detailsTask = Task.Factory.StartNew(() => _libraryApi.GetPublish(destination.DestinationId, publish.PublishId));
				var taskCompletedInTime = detailsTask.Wait(TimeoutLength);

				if (detailsTask.Exception != null)
				{
					throw detailsTask.Exception;
				}

				if (!taskCompletedInTime)
				{
					throw new TimeoutException();
				}

				return detailsTask.Result;
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public Task<PublishDetail> GetPublishDetailAsync(string destinationId, string publishId)
		{
			try
			{
				return _libraryApi.GetPublishAsync(destinationId, publishId);
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public Task<PublishDetail> GetPublishDetailAsync(Destination destination, PublishSummary publish)
		{
			try
			{
				return _libraryApi.GetPublishAsync(destination.DestinationId, publish.PublishId);
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		/// <summary>
		/// Each call makes one request for the job's current state, so watching a job's progress
		/// means calling it again.
		/// </summary>
		public Job GetJobUpdate(CreateJobResponse createJobResponse)
		{
			try
			{
				var updatedJobTask = Task.Factory.StartNew(() => _libraryApi.GetJob(createJobResponse.JobId));
				var taskCompletedInTime = updatedJobTask.Wait(TimeoutLength);

				if (updatedJobTask.Exception != null)
				{
					throw updatedJobTask.Exception;
				}

				if (!taskCompletedInTime)
				{
					throw new TimeoutException();
				}

				return updatedJobTask.Result;
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public Task<Job> GetJobUpdateAsync(CreateJobResponse createJobResponse)
		{
			try
			{
				return _libraryApi.GetJobAsync(createJobResponse.JobId);
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		/// <summary>
		/// Returns the API's own bool; a timeout or failure throws instead of returning false.
		/// </summary>
		public bool RemoveDestination(Destination destination)
		{
			try
			{
				var deleteDestinationTask = Task.Factory.StartNew(() => _libraryApi.RemoveDestination(destination.DestinationId));
				var taskCompletedInTime = deleteDestinationTask.Wait(TimeoutLength);

				if (deleteDestinationTask.Exception != null)
				{
					throw deleteDestinationTask.Exception;
				}

				if (!taskCompletedInTime)
				{
					throw new TimeoutException();
				}

				return deleteDestinationTask.Result;
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		public Task<bool> RemoveDestinationAsync(Destination destination)
		{
			try
			{
				return _libraryApi.RemoveDestinationAsync(destination.DestinationId);
			}
			catch (Exception exception)
			{
				throw MakeServicesProviderExceptionWithDetails(exception);
			}
		}

		#endregion

		#region Private Methods

		private void StorageUploadProgressChanged(object sender, UploadProgressEventArgs eventArgs)
		{
			// Copying the delegate to a local keeps a handler that unsubscribes on another thread
			// between the null check and the call from causing a null invocation.
			var handler = OnStorageUploadProgressChanged;
			if (null != handler)
			{
				handler(this, eventArgs);
			}
		}

		private void StorageUploadCompleted(object sender, UploadCompletedEventArgs eventArgs)
		{
			var handler = OnStorageUploadCompleted;
			if (null != handler)
			{
				handler(this, eventArgs);
			}
		}

		/// <summary>
		/// Tests in a fixed order: auth rethrow, server response, connection, already mapped,
		/// server-side types, library status codes, then a generic fallback. Callers write throw on
		/// its result, and every branch but the auth one returns instead of throwing.
		/// </summary>
		private static ServicesProviderException MakeServicesProviderExceptionWithDetails(Exception exception)
		{
			var workingException = exception;

			if (workingException is AggregateException)
			{
				// Deconstruct the Aggregate Exceptions and work with the base exception
				var aggregateException = (AggregateException)workingException;
				// GetBaseException descends through nested AggregateExceptions to the innermost
				// cause, so a task fault wrapped by Wait still matches the type tests below.
				workingException = aggregateException.GetBaseException();
			}

			if (workingException is UpdateAuthCredentialsException)
			{
				// Thrown from here, so the caller's own throw never runs and this exception
				// reaches the outer caller without a ServicesProviderException wrapper.
				throw workingException;
			}

			if (workingException is UnexpectedServerResponseException)
			{
				var serverException = (UnexpectedServerResponseException) workingException;

				// A transport-level error replaces the working exception and falls through, so for
				// example an inner WebException gets the connection-failed message at the next
				// check.
				if (serverException.Response.ErrorException != null)
				{
					workingException = serverException.Response.ErrorException;
				}
				else
				{
					// ReSharper disable once PossibleUnintendedReferenceComparison
					if (serverException.Response.ResponseStatus == ResponseStatus.TimedOut
					    // ReSharper disable once PossibleUnintendedReferenceComparison
					    || serverException.Response.ResponseStatus == ResponseStatus.Aborted
					    || serverException.Response.StatusCode == 0
					    || serverException.Response.StatusCode == HttpStatusCode.NotFound
					    || serverException.Response.StatusCode == HttpStatusCode.RequestTimeout
					    || serverException.Response.StatusCode == HttpStatusCode.ServiceUnavailable
					    || serverException.Response.StatusCode == HttpStatusCode.GatewayTimeout)
					{
						// Reached when no response arrived (status 0, or a timed-out or aborted
						// request) or the status is 404, 408, 503 or 504; these count as
						// connection problems rather than server faults.
						return new ServicesProviderException(UI.Resources.Resources.ConnectionFailedErrorMessage, workingException);
					}

					// Any other status, such as 500, shows the server-error text, a blank line and
					// the exception's own message.
					return new ServicesProviderException(UI.Resources.Resources.ServerErrorMessage + Environment.NewLine + Environment.NewLine + serverException.Message, workingException);
				}
			}

			// TimeoutException includes the one thrown by the synchronous methods when
			// TimeoutLength elapses.
			if (workingException is TimeoutException || workingException is WebException)
			{
				return new ServicesProviderException(UI.Resources.Resources.ConnectionFailedErrorMessage, workingException);
			}

			// Lets an already mapped exception pass unchanged instead of being wrapped a second
			// time.
			if (workingException is ServicesProviderException)
			{
				return workingException as ServicesProviderException;
			}

			if (workingException is DeserializationFailureException
				|| workingException is UnauthorizedException
				|| workingException is ObsaDex.CloudServices.Api.OAuth.AuthenticationFailedException)
			{
				return new ServicesProviderException(UI.Resources.Resources.ServerErrorMessage + Environment.NewLine + Environment.NewLine + workingException.Message, workingException);
			}

			if (workingException is LibraryApiException)
			{
				// This is to deal with the HTTP Status codes associated with connection issues for the library API.
				var libraryException = (LibraryApiException)workingException;
			
				// The status code is read from the exception's Data under a key that LibraryApi
				// defines; without that entry the exception gets the server-error message.
				if (libraryException.Data.Contains(LibraryApi.ResponseHttpStatusCodeKey))
				{
					var httpStatusCode = (HttpStatusCode) libraryException.Data[LibraryApi.ResponseHttpStatusCodeKey];

					switch (httpStatusCode)
					{
						// The same connection-type codes as the server-response branch: a stored
						// 504 yields the connection message, while 400 falls out of the switch to
						// the server-error message.
						case 0:
						case HttpStatusCode.NotFound:
						case HttpStatusCode.RequestTimeout:
						case HttpStatusCode.ServiceUnavailable:
						case HttpStatusCode.GatewayTimeout:
							return new ServicesProviderException(UI.Resources.Resources.ConnectionFailedErrorMessage, workingException);
					}
				}

				return new ServicesProviderException(UI.Resources.Resources.ServerErrorMessage + Environment.NewLine + Environment.NewLine + workingException.Message, workingException);
			}

			// Anything unrecognised, such as a NullReferenceException or InvalidOperationException
			// from inside a task, gets the generic message with the original kept as inner
			// exception.
			return new ServicesProviderException(UI.Resources.Resources.UnexpectedErrorMessage, workingException);
		}
		#endregion
	}
}
