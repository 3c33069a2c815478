/*
 * Base class for a view and controller pair identified by an id. It decodes incoming packets,
 * reports errors and can move packet handling onto another thread through a sync callback. A
 * payload starts with an error code byte. On success the view reads its state first; the remaining
 * bytes go to the controller as a response when the packet has a request id, or to the view as an
 * event when it does not, and the view then notifies changed fields. On error the message string
 * is read and reported.
 */
using System;
using ClientInterface.Generated;
using ClientInterface.Internal;

namespace ClientInterface
{
    public abstract class ViewControllerPairBase : ISerializable
    {
        public int Id { get; private set; }

        // Infra properties and fields
        private BaseView view;
        private BaseController controller;
        /// <summary>
        /// Null until SetThreadContextSync is called; while it is null, packets are handled on the
        /// caller's thread.
        /// </summary>
        private Action<Action> threadContextSync;

        public string Name
        {
            get => view.GetType().Name;
        }

        protected Action<GamePacket> sendRequestHandler;

        public event Action<ViewControllerPairBase, byte, string> ErrorOccurred;

        public ViewControllerPairBase(Action<GamePacket> sendRequestHandler, int id, BaseView view, BaseController controller)
        {
            this.Id = id;
            this.view = view;
            this.controller = controller;
            this.sendRequestHandler = sendRequestHandler;
        }

        public void HandleRequestError(int requestId, byte errorCode, String errorMessage)
        {
            // ErrorOccurred fires for every error. The controller is told only when the error
            // belongs to a request, since request id 0 marks an event.
            ErrorOccurred?.Invoke(this, errorCode, errorMessage);
            if (requestId != 0)
            {
                controller?.HandleResponse(requestId, null, errorCode, errorMessage);
            }
        }

        public void SetThreadContextSync(Action<Action> sync)
        {
            this.threadContextSync = sync;
            if (controller != null)
            {
                controller.ThreadContextSync = sync;
            }
        }

        public void HandleIncomingPacket(GamePacket packet)
        {
            var inputStream = new System.IO.MemoryStream(packet.payload);
            var serializer = new BinaryReaderSerializer(inputStream, true);

            byte errorCode = ErrorCode.Success;
            string errorMessage = String.Empty;
            // Only the error code is read straight away. The rest is read inside executeResponse,
            // which the sync callback may run later, so the closure captures the serializer and
            // its stream.
            serializer.Serialize(ref errorCode);
            Action executeResponse = () =>
            {
                try
                {
                    if (errorCode != ErrorCode.Success)
                    {
                        serializer.Serialize(ref errorMessage);
                    }
                    else
                    {
                        // On success the view's full state comes first in the payload, and
                        // whatever remains is left for the response or event handler.
                        view?.Serialize(serializer);
                    }

                    if (packet.requestId != 0)
                    {
                        if (controller != null)
                        {
                            if (errorCode != ErrorCode.Success)
                            {
                                // The message string has already been read, so the controller gets
                                // both the code and the text. With no controller, this call is
                                // skipped and ErrorOccurred does not fire.
                                HandleRequestError(packet.requestId, errorCode, errorMessage);
                            }
                            else
                            {
                                controller.HandleResponse(packet.requestId, serializer, ErrorCode.Success, errorMessage);
                            }

                        }
                    }
                    else
                    {
                        // A packet without a request id is passed to the view together with its
                        // fieldId and the rest of the payload.
                        view?.HandleIncomingEvent(packet.fieldId, serializer);
                    }

                    // This runs on every path, errors included, so change events fire only after
                    // the whole packet has been applied.
                    view.NotifyChangedFields();
                }
                catch (Exception ex)
                {
                    // Any failure is reported as ClientError before being rethrown.
                    this.HandleRequestError(packet.requestId, ErrorCode.ClientError, "Client error");
                    throw ex;
                }
            };

            // With a sync callback, the packet is applied wherever that callback runs it; without
            // one, it is applied before this method returns.
            if (this.threadContextSync != null)
            {
                this.threadContextSync(executeResponse);
            }
            else
            {
                executeResponse();
            }
        }

        public void Cleanup()
        {
            this.controller?.Cleanup();
        }

        public override string ToString()
        {
            return this.view.ToString();
        }

        /// <summary>
        /// Serializing the pair serializes only the view's state.
        /// </summary>
        public void Serialize(ISerializer serializer)
        {
            view.Serialize(serializer);
        }
    }
}
