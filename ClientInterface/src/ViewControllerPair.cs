/*
 * Typed pairing of a view and a controller that exposes them as TView and TController. It
 * registers a handler with the controller, so each request message is serialized into memory and
 * wrapped in a GamePacket. The packet carries the pair's id, the field id and the request id, and
 * is then passed to the send handler given at construction.
 */
using System;
using System.Linq;
using ClientInterface.Generated;
using ClientInterface.Internal;

namespace ClientInterface
{
    public class ViewControllerPair<TView, TController> : ViewControllerPairBase, IViewControllerPair<TView, TController>
    where TView : IView
    where TController : IController
    {
        private BaseView view;
        private BaseController controller;

        public ViewControllerPair(Action<GamePacket> sendRequestHandler, int id, BaseView view, BaseController controller) :
            base(sendRequestHandler, id, view, controller)
        {

            // The casts go through the interfaces and fail in the constructor if the view or
            // controller does not implement TView or TController.
            this.View = (TView)(IView)view;
            this.Controller = (TController)(IController)controller;

            this.view = view;
            this.controller = controller;
            controller.RegisterRequestHandler(OnRequestSent);
        }

        private void OnRequestSent(IMessage message, short requestId, short fieldId)
        {
            var outputStream = new System.IO.MemoryStream();
            var serializer = new BinaryWriterSerializer(outputStream, true);

            message.Serialize(serializer);
            // ToArray copies only the bytes written, so payloadLength equals the serialized
            // message length.
            var data = outputStream.ToArray();
            var packet = new GamePacket()
            {
                id = Id,
                fieldId = fieldId,
                requestId = requestId,
                payload = data,
                payloadLength = data.Length
            };

            sendRequestHandler(packet);
        }

        public TView View { get; private set; }

        public TController Controller { get; private set; }
    }
}
