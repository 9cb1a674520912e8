/*
 * Groups a polling period with traffic counters for interfaces, IP, TCP and UDP. The period is
 * static and shared by every Settings instance, while each instance has its own counters, all
 * starting at zero.
 */
namespace WLanStatictisc
{
    class Settings
    {
        //Periodicity of statictics polling
        private static int timePeriodValue;
        /// <summary>
        /// This is separate from MyTimer.period. MyTimer neither reads nor sets it, and it stays 0
        /// until assigned.
        /// </summary>
        public static int timePeriod
        {
            get { return timePeriodValue; }
            set { timePeriodValue = value; }
        }

        // GetIfTable
        public long unicastPacketsReceived = 0;		// incUnicastPkts
        /// <summary>
        /// The interface counters are long, while the IP, TCP and UDP counters below are int.
        /// </summary>
        public long unicastPacketsSent = 0;			// outUnicastPkts
        public long nonUnicastPacketsReceived = 0;	// incNUcastPkts
        public long nonUnicastPacketsSent = 0;		// outNUcastPkts
        public long outgoingPacketsDiscarded = 0;	// outDiscards
        public long outgoingPacketsWithErrors = 0;	// outErrors
        public long IncomingPacketsDiscarded = 0;	// inDiscards
        public long IncomingPacketsWithErrors = 0;// inErrors		

        // GetIpStatisticsEx
        public int outputPacketsWithNoRoute = 0;

        // GetTcpStatisticsEx ================================================
        public int TCPsegmentReceived = 0;		// dwInSegs
        public int TCPSegmentSent = 0;			// dwOutSegs
        public int TCPSegmentReSent = 0;		// dwRetransSegs
        public int TCPCurrentConnectionsNumber = 0;	// dwCurrEstab
        public int TCPErrorsReceived = 0;		// dwInErrs

        public int UDPDatagramsReceived = 0;		// dwInDatagrams
        public int UDPDatagramsSent = 0;			// dwOutDatagrams
        public int UDPIncomingDatagramsDiscarded = 0;	// dwInErrors
        public int UDPIncomingDatagramsWithErrors = 0;// dwOutErrors
    }

}
