/*
 * Tracks a controller's outgoing requests and matches each response back to its caller.
 * SendRequest stores a completion handler under a short id and passes the message to the delegate
 * from RegisterRequestHandler, which must be set first. HandleResponse removes the matching entry
 * and completes the task, and Cleanup cancels every open one. Results and per-field callbacks go
 * through ThreadContextSync when it is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ClientInterface
{ 
  public abstract class BaseController : IController
  {
    public int InternalId { get; private set; }

    /// <summary>
    /// When set, task results and response callbacks are handed to this delegate instead of being
    /// run directly, for example to reach a UI thread.
    /// </summary>
    public Action<Action> ThreadContextSync { get; set; }

    private List<PendingRequest> pendingRequests = new List<PendingRequest>();
    private Dictionary<short, List<Action<object,object>>> responseCallbacks = new Dictionary<short, List<Action<object, object>>>();

    private Action<IMessage, short, short> sendRequestHandler;

    public BaseController(int id)
    {
      InternalId = id;
    }

    public void RegisterRequestHandler(Action<IMessage, short, short> sendRequestHandler)
    {
      this.sendRequestHandler = sendRequestHandler;
    }

    public void HandleResponse(int requestId, ISerializer serializer, int error, string errorMessage)
    {
      // Ids are matched by value; an unknown id, such as one already answered or cancelled by
      // Cleanup, is only logged.
      var request = pendingRequests.FirstOrDefault(r => r.requestId == requestId);
      if(request != null)
      {
        pendingRequests.Remove(request);
        request.responseHandler.Invoke(serializer, error, errorMessage);
      }
      else
      {
        // No pending request for response
        Console.WriteLine("Received response without a pending request: " + requestId);
      }
    }

    public Task<IResponse<TMessage>> SendRequest<TMessage>(IMessage message, short fieldId)
      where TMessage : IMessage, new()
    {
      // The next id is one above the highest still pending, so pending 3 and 7 give 8; with
      // nothing pending it restarts at 1, so freed ids are reused.
      short requestId = 1;
      //
      // Find next id to use
      if(pendingRequests.Count > 0)
      {
        requestId = pendingRequests.Max(r => r.requestId);
        requestId++;
      }

      var tcs = new TaskCompletionSource<IResponse<TMessage>>();

      var req = new PendingRequest() { requestId = requestId, responseHandler = (serializer, errorCode, errorMessage) =>
      {
        // On error or without a serializer, the caller still gets a fresh, empty TMessage together
        // with the error code and message.
        IMessage m = new TMessage();
        if (errorCode == ErrorCode.Success && serializer != null)
        {
          m.Serialize(serializer);
        }
        var response = new Response<TMessage>((TMessage)m, errorCode, errorMessage);
        if(ThreadContextSync != null)
        {
          ThreadContextSync(() =>
          {
            tcs.SetResult(response);
          });
        }
        else
        {
          tcs.SetResult(response);
        }
        // Field callbacks run after the awaiting caller's result has been set or posted.
        NotifyResponseCallbacks(fieldId, message, response);
      }};

      // Added before sending, so a response delivered during the send call can already find the
      // entry.
      pendingRequests.Add(req);

      this.sendRequestHandler(message, requestId, fieldId);

      return tcs.Task;
    }

    public void Cleanup()
    {
      // Write empty data handler for all open requests. The list is emptied first, so a request
      // sent from a handler is kept.
      var requests = pendingRequests.ToList();
      pendingRequests.Clear();
      foreach (var request in requests)
      {
        // Every open request completes with Cancelled, so awaiting callers resume rather than
        // hang.
        request.responseHandler?.Invoke(null, ErrorCode.Cancelled, "Cancelled");
      }
    }

    private void NotifyResponseCallbacks<TMessage>(short fieldId, IMessage request, Response<TMessage> response)
      where TMessage : IMessage, new()
    {
      try
      {
        if (responseCallbacks.TryGetValue(fieldId, out var callbacks))
        {
          if (ThreadContextSync != null)
          {
            ThreadContextSync(() =>
            {
              // Notify callbacks on Unity thread
              foreach (var cb in callbacks)
              {
                cb(request, response);
              }
            });
          }
          else
          {
            // Notify callbacks
            foreach (var cb in callbacks)
            {
              cb(request, response);
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }


    public void RegisterResponseCallback<TRequest, TResponse>(short id, ResponseCallback<TRequest, TResponse> callback)
      where TRequest : IMessage
      where TResponse : IMessage
    {
      if(!responseCallbacks.TryGetValue(id, out var callbacks))
      {
        callbacks = new List<Action<object, object>>();
        responseCallbacks.Add(id, callbacks);
      }

      // Several callbacks may share one id; the wrapper casts the stored objects back to the types
      // given at registration.
      callbacks.Add((req,res) => callback((TRequest)req, (IResponse<TResponse>)res));
    }

    public void UnregisterResponseCallback(short id)
    {
      if(responseCallbacks.TryGetValue(id, out var callbacks))
      {
        // Clears every callback for the id but keeps the empty list in the dictionary.
        callbacks.Clear();
      }
    }

    private class PendingRequest
    {
      public short requestId;
      public Action<ISerializer, int, string> responseHandler;
    }
  }
}
