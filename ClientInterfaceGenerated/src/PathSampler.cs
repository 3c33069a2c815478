/*
 * Path sampling modes (clamp, ping-pong or loop), valued 0 to 2.
 */
namespace ClientInterface.Generated {
    public enum PathSampler {
        Clamp,

        PingPong,

        Loop,
    }
}
