/*
 * Holds one step of a message: its id, message id, order, step type id and name, and details.
 */
using System;

namespace DialerClient
{
    public class CallScriptMessageStep
    {
        public int Id { get; set; }
        public int MessageId { get; set; }
        public int Order { get; set; }
        public int MessageStepTypeId { get; set; }
        public String MessageStepTypeName { get; set; }
        public String Details { get; set; }
    }
}
