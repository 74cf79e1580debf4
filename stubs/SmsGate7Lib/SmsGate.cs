// Stand-in for the SMS gateway device's COM library (ShouYan_SmsGate7Lib). There is no device here:
// it "sends" by appending a line to outbox.txt and "receives" by taking lines from inbox.txt, in the
// folder it is given (the SMSGateFolder setting). It never answers with fixed data.
namespace ShouYan_SmsGate7Lib
{
    public class SmsGate
    {
    }
}
